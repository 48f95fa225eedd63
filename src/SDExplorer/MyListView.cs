using System.Windows.Forms;

namespace SDExplorer
{
    /// <summary>
    /// A panel of the file manager: a list in Details view, one row per folder or file.
    /// </summary>
    public class MyListView : ListView
    {
        public MyListView()
        {
            View = View.Details;
            FullRowSelect = true;
        }
    }
}
