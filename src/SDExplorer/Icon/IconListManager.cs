using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace SDExplorer.Icon
{
    /// <summary>
    /// Adds the shell's icons to a small and a large image list, one per extension and one for
    /// folders, and remembers their indexes.
    /// </summary>
    public class IconListManager
    {
        private const string FolderKey = "\\folder";

        private readonly ImageList smallImageList;
        private readonly ImageList largeImageList;
        private readonly Dictionary<string, int> indexes = new Dictionary<string, int>();

        public IconListManager(ImageList smallImageList, ImageList largeImageList)
        {
            this.smallImageList = smallImageList;
            this.largeImageList = largeImageList;
        }

        public int AddFileIcon(string path)
        {
            var ext = Path.GetExtension(path);
            if (!indexes.ContainsKey(ext))
                Add(ext, IconReader.GetFileIcon(path, IconReader.IconSize.Small, false), IconReader.GetFileIcon(path, IconReader.IconSize.Large, false));
            return indexes[ext];
        }

        public int GetFolderIcon(string path)
        {
            if (!indexes.ContainsKey(FolderKey))
                Add(FolderKey, IconReader.GetFolderIcon(path, IconReader.IconSize.Small, IconReader.FolderType.Closed),
                    IconReader.GetFolderIcon(path, IconReader.IconSize.Large, IconReader.FolderType.Closed));
            return indexes[FolderKey];
        }

        public int GetFolderIcon() => GetFolderIcon(Application.StartupPath);

        /// <summary>
        /// The index of the icon already added for the name's extension, or -1.
        /// </summary>
        public int GetFileIcon(string nameOrExt)
        {
            return indexes.TryGetValue(Path.GetExtension(nameOrExt), out var index) ? index : -1;
        }

        /// <summary>
        /// Adds the icon registered for the extension (without its dot); -1 when there is none.
        /// </summary>
        public int AddFileIconExt(string ext)
        {
            var icon = IconReader.IconFromExtension(ext);
            if (icon == null)
                return -1;
            Add("." + ext, icon, icon);
            return indexes["." + ext];
        }

        private void Add(string key, System.Drawing.Icon small, System.Drawing.Icon large)
        {
            smallImageList.Images.Add(small);
            largeImageList.Images.Add(large);
            indexes[key] = smallImageList.Images.Count - 1;
        }
    }
}
