using System.Windows.Forms;

namespace SDExplorer
{
    /// <summary>
    /// A panel of the file manager: a list in Details view, one row per folder or file. A click
    /// with either button focuses the row under the pointer, as the Windows list does, since the
    /// context menu acts on FocusedItem.
    /// </summary>
    public class MyListView : ListView
    {
        public MyListView()
        {
            View = View.Details;
            FullRowSelect = true;
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            var item = GetItemAt(e.X, e.Y);
            if (item != null)
                item.Focused = true;
            base.OnMouseDown(e);
        }
    }
}
