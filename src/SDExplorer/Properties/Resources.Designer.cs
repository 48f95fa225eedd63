namespace SDExplorer.Properties
{
    /// <summary>
    /// The program's images. The art is missing: each is a blank placeholder.
    /// </summary>
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                    resourceMan = new global::System.Resources.ResourceManager("SDExplorer.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        internal static global::System.Drawing.Bitmap Struct => (global::System.Drawing.Bitmap)ResourceManager.GetObject("Struct");
        internal static global::System.Drawing.Bitmap BtnOn_24 => (global::System.Drawing.Bitmap)ResourceManager.GetObject("BtnOn_24");
        internal static global::System.Drawing.Bitmap BtnOff_24 => (global::System.Drawing.Bitmap)ResourceManager.GetObject("BtnOff_24");
        internal static global::System.Drawing.Bitmap Return => (global::System.Drawing.Bitmap)ResourceManager.GetObject("Return");
        internal static global::System.Drawing.Bitmap Comp2 => (global::System.Drawing.Bitmap)ResourceManager.GetObject("Comp2");
        internal static global::System.Drawing.Bitmap Street5 => (global::System.Drawing.Bitmap)ResourceManager.GetObject("Street5");
        internal static global::System.Drawing.Bitmap House5 => (global::System.Drawing.Bitmap)ResourceManager.GetObject("House5");
        internal static global::System.Drawing.Bitmap Ball_Violet => (global::System.Drawing.Bitmap)ResourceManager.GetObject("Ball_Violet");
        internal static global::System.Drawing.Bitmap Podezd => (global::System.Drawing.Bitmap)ResourceManager.GetObject("Podezd");
        internal static global::System.Drawing.Bitmap Ball_Grey => (global::System.Drawing.Bitmap)ResourceManager.GetObject("Ball_Grey");
        internal static global::System.Drawing.Bitmap Ball_Red => (global::System.Drawing.Bitmap)ResourceManager.GetObject("Ball_Red");
        internal static global::System.Drawing.Bitmap devnosd => (global::System.Drawing.Bitmap)ResourceManager.GetObject("devnosd");
        internal static global::System.Drawing.Bitmap microsd => (global::System.Drawing.Bitmap)ResourceManager.GetObject("microsd");
        internal static global::System.Drawing.Bitmap linkLU => (global::System.Drawing.Bitmap)ResourceManager.GetObject("linkLU");
        internal static global::System.Drawing.Bitmap NoLink => (global::System.Drawing.Bitmap)ResourceManager.GetObject("NoLink");
        internal static global::System.Drawing.Bitmap Quest => (global::System.Drawing.Bitmap)ResourceManager.GetObject("Quest");
    }
}
