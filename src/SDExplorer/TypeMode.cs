namespace SDExplorer
{
    /// <summary>
    /// Whether the structure pane is shown; kept in Settings.AppMode between starts.
    /// </summary>
    public enum TypeMode
    {
        StructOpen,
        NoStructOpen
    }
}
