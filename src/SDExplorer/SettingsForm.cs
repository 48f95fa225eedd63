using System;
using System.Windows.Forms;
using SDExplorer.Properties;

namespace SDExplorer
{
    /// <summary>
    /// The application settings in a property grid; OK saves them, Cancel drops the changes.
    /// </summary>
    public partial class SettingsForm : Form
    {
        public SettingsForm()
        {
            InitializeComponent();
            SettingsPropertyGrid.SelectedObject = Settings.Default;
        }

        private void OkButton_Click(object sender, EventArgs e)
        {
            Settings.Default.Save();
        }

        private void CancelButton_Click(object sender, EventArgs e)
        {
            Settings.Default.Reload();
        }
    }
}
