namespace SDExplorer
{
    partial class ProgressBarForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.WaitProgressBar = new System.Windows.Forms.ProgressBar();
            this.CancelButton = new System.Windows.Forms.Button();
            this.TimeoutTimer = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // WaitProgressBar
            // 
            this.WaitProgressBar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.WaitProgressBar.MarqueeAnimationSpeed = 30;
            this.WaitProgressBar.Name = "WaitProgressBar";
            this.WaitProgressBar.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
            this.WaitProgressBar.TabIndex = 0;
            // 
            // CancelButton
            // 
            this.CancelButton.Dock = System.Windows.Forms.DockStyle.Right;
            this.CancelButton.Name = "CancelButton";
            this.CancelButton.Size = new System.Drawing.Size(75, 23);
            this.CancelButton.TabIndex = 1;
            this.CancelButton.Text = "Отмена";
            this.CancelButton.UseVisualStyleBackColor = true;
            this.CancelButton.Click += new System.EventHandler(this.CancelButton_Click);
            // 
            // TimeoutTimer
            // 
            this.TimeoutTimer.Interval = 10000;
            this.TimeoutTimer.Tick += new System.EventHandler(this.TimeoutTimer_Tick);
            // 
            // ProgressBarForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(300, 25);
            this.Controls.Add(this.WaitProgressBar);
            this.Controls.Add(this.CancelButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "ProgressBarForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Ожидание ответа";
            this.Shown += new System.EventHandler(this.ProgressBarForm_Shown);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ProgressBar WaitProgressBar;
        private new System.Windows.Forms.Button CancelButton;
        private System.Windows.Forms.Timer TimeoutTimer;
    }
}
