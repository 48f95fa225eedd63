using System;
using System.Collections;
using System.IO;
using System.Windows.Forms;

namespace SDExplorer
{
    /// <summary>
    /// Sorts the rows of a panel by the text of one column: "[..]" first, then folders, then files.
    /// A row without that column sorts as empty text.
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
            return byRank != 0 ? byRank : string.Compare(Text(a), Text(b), StringComparison.CurrentCulture);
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
