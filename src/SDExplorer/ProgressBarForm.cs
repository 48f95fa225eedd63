using System;
using System.Drawing;
using System.Windows.Forms;

namespace SDExplorer
{
    /// <summary>
    /// Waits for the device's answer, laid over a path panel. Stop ends it with bFinished; Cancel
    /// ends it with bFinished and bCancel; no answer within 10 s closes it with bFinished false.
    /// </summary>
    public partial class ProgressBarForm : Form
    {
        public bool bFinished;
        public bool bCancel;
        /// <summary>
        /// Set before Stop after a card error, so the wait ends as cancelled.
        /// </summary>
        public bool bSDError;

        public ProgressBarForm(int x, int y, int w, int h)
        {
            InitializeComponent();
            Location = new Point(x, y);
            Size = new Size(w, h);
        }

        /// <summary>
        /// Safe before, during and after ShowDialog, and more than once.
        /// </summary>
        public void Stop()
        {
            bFinished = true;
            if (bSDError)
                bCancel = true;
            if (Visible)
                Close();
        }

        private void ProgressBarForm_Shown(object sender, EventArgs e)
        {
            if (bFinished)
                Close();
            else
                TimeoutTimer.Start();
        }

        private void TimeoutTimer_Tick(object sender, EventArgs e)
        {
            TimeoutTimer.Stop();
            Close();
        }

        private void CancelButton_Click(object sender, EventArgs e)
        {
            bFinished = true;
            bCancel = true;
            Close();
        }
    }
}
