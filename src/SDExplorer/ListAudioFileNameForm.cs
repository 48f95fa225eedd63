/*
 * A small borderless pick list of audio file names and their descriptions, read from XmlConfig
 * when the form is built. Picking a row stores both texts and closes the form. The close button
 * shuts it without setting them, so they keep whatever they held before.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Xml.Linq;

namespace SDExplorer
{
    public partial class ListAudioFileNameForm : Form
    {
        #region Public Properties
        public string SelectedFile { get; set; }
        public string SelectedDescriptionFile { get; set; }
        #endregion

        public ListAudioFileNameForm()
        {
            InitializeComponent();
            this.StartPosition = FormStartPosition.Manual;

            // Each key becomes the first column and its value the description sub-item, in the
            // collection's own order.
            var FileList = new XmlConfig().DescriptionAudioFiles;

            foreach(var item in FileList)
            {
                AudioFilesNameListView.Items.Add(item.Key).SubItems.Add(item.Value);
            }

            AudioFilesNameListView.Invalidated += AudioFilesNameListView_Invalidated;
        }

        /// <summary>
        /// Runs the default constructor first, then places the form at the given screen point;
        /// StartPosition is Manual, so that location is used.
        /// </summary>
        public ListAudioFileNameForm(Point newLocation) : this()
        {
            this.Location = newLocation;
            
        }

        /// <summary>
        /// A selection stores the file name and its description, then closes the form. Callers read
        /// SelectedFile and SelectedDescriptionFile after it closes.
        /// </summary>
        private void AudioFilesNameListView_SelectedIndexChanged(object sender, EventArgs e)
        {
            ListView listView = sender as ListView;
            
            if(listView != null)
            {
                SelectedFile = listView.SelectedItems[0].SubItems[0].Text;
                SelectedDescriptionFile = listView.SelectedItems[0].SubItems[1].Text;
            }

            this.Close();
        }

        private void AudioFilesNameListView_Invalidated(object sender, InvalidateEventArgs e)
        {
        }

        private void AudioFilesNameListView_MouseMove(object sender, MouseEventArgs e)
        {
            // Repaints only the row under the pointer as the mouse moves over the list.
            var item = AudioFilesNameListView.GetItemAt(e.X, e.Y);
            if (item != null)
            {
               AudioFilesNameListView.Invalidate(item.Bounds);
               

            }
        }

        private void CloseButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
