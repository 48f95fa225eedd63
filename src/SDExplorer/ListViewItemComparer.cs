using System;
using System.Collections;
using System.IO;
using System.Windows.Forms;

namespace SDExplorer
{
    /// <summary>
    /// Sorts the rows of a panel by one column: "[..]" first, then folders, then files. Size and
    /// date go by the values behind the rows, the rest by text; a row without that column sorts as
    /// empty text.
    /// </summary>
    public class ListViewItemComparer : IComparer
    {
        private readonly int column;

        public ListViewItemComparer(int column)
        {
            this.column = column;
        }

        public int Compare(object x, object y)
        {
            var a = (ListViewItem)x;
            var b = (ListViewItem)y;
            var byRank = Rank(a).CompareTo(Rank(b));
            if (byRank != 0)
                return byRank;
            var valueA = Value(a);
            var valueB = Value(b);
            return valueA != null && valueB != null ? valueA.CompareTo(valueB) : string.Compare(Text(a), Text(b), StringComparison.CurrentCulture);
        }

        /// <summary>
        /// The size or date of a local (FileSystemInfo) or card (SDFiles) row; null for the other
        /// columns and for a local folder's size.
        /// </summary>
        private IComparable Value(ListViewItem item)
        {
            var local = item.Tag as FileSystemInfo;
            var sdFile = item.Tag as SDCard.SDFiles;
            if (column == 2)
                return local is FileInfo file ? file.Length : sdFile != null ? (long)sdFile.FSize : (IComparable)null;
            if (column == 3)
                return local != null ? local.LastWriteTime : sdFile != null ? sdFile.GetDate() + sdFile.GetTime().TimeOfDay : (IComparable)null;
            return null;
        }

        private static int Rank(ListViewItem item)
        {
            if (item.Text == "[..]")
                return 0;
            var sdFile = item.Tag as SDCard.SDFiles;
            if (item.Tag is DirectoryInfo || (sdFile != null && (sdFile.FAttrib & SDCard.DirInfo.FAttribute.DIRECTORY) != 0))
                return 1;
            return 2;
        }

        private string Text(ListViewItem item) => column < item.SubItems.Count ? item.SubItems[column].Text : "";
    }
}
