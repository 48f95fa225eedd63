using System.Reflection;
using System.Windows.Forms;

namespace SDExplorer
{
    /// <summary>
    /// The product, its version and copyright, read from the assembly.
    /// </summary>
    public partial class AboutForm : Form
    {
        public AboutForm()
        {
            InitializeComponent();
            var assembly = Assembly.GetExecutingAssembly();
            Text = "О программе " + Application.ProductName;
            ProductLabel.Text = Application.ProductName;
            VersionLabel.Text = "Версия " + assembly.GetName().Version;
            CopyrightLabel.Text = assembly.GetCustomAttribute<AssemblyCopyrightAttribute>()?.Copyright;
        }
    }
}
