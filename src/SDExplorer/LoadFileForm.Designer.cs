namespace SDExplorer
{
    partial class LoadFileForm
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
            this.LoadProgressBar = new System.Windows.Forms.ProgressBar();
            this.CanceleButton = new System.Windows.Forms.Button();
            this.FileNameLabel = new System.Windows.Forms.Label();
            this.DestPathLabel = new System.Windows.Forms.Label();
            this.PercentLabel = new System.Windows.Forms.Label();
            this.HeaderPanel = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.DownloadSizeLabel = new System.Windows.Forms.Label();
            this.SpeedLabel = new System.Windows.Forms.Label();
            this.TimeDownloadLabel = new System.Windows.Forms.Label();
            this.HeaderPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // LoadProgressBar
            // 
            this.LoadProgressBar.Location = new System.Drawing.Point(12, 92);
            this.LoadProgressBar.Name = "LoadProgressBar";
            this.LoadProgressBar.Size = new System.Drawing.Size(305, 20);
            this.LoadProgressBar.TabIndex = 0;
            // 
            // CanceleButton
            // 
            this.CanceleButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.CanceleButton.Location = new System.Drawing.Point(269, 143);
            this.CanceleButton.Name = "CanceleButton";
            this.CanceleButton.Size = new System.Drawing.Size(73, 22);
            this.CanceleButton.TabIndex = 1;
            this.CanceleButton.Text = "Отмена";
            this.CanceleButton.UseVisualStyleBackColor = true;
            this.CanceleButton.Click += new System.EventHandler(this.CanceleButton_Click);
            // 
            // FileNameLabel
            // 
            this.FileNameLabel.AutoSize = true;
            this.FileNameLabel.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.FileNameLabel.Location = new System.Drawing.Point(9, 47);
            this.FileNameLabel.Name = "FileNameLabel";
            this.FileNameLabel.Size = new System.Drawing.Size(117, 13);
            this.FileNameLabel.TabIndex = 2;
            this.FileNameLabel.Text = "Копирование файла";
            // 
            // DestPathLabel
            // 
            this.DestPathLabel.AutoSize = true;
            this.DestPathLabel.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.DestPathLabel.Location = new System.Drawing.Point(9, 67);
            this.DestPathLabel.Name = "DestPathLabel";
            this.DestPathLabel.Size = new System.Drawing.Size(13, 13);
            this.DestPathLabel.TabIndex = 6;
            this.DestPathLabel.Text = "в";
            // 
            // PercentLabel
            // 
            this.PercentLabel.AutoSize = true;
            this.PercentLabel.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.PercentLabel.Location = new System.Drawing.Point(322, 96);
            this.PercentLabel.Name = "PercentLabel";
            this.PercentLabel.Size = new System.Drawing.Size(22, 13);
            this.PercentLabel.TabIndex = 9;
            this.PercentLabel.Text = "0%";
            // 
            // HeaderPanel
            // 
            this.HeaderPanel.BackColor = System.Drawing.Color.SteelBlue;
            this.HeaderPanel.Controls.Add(this.label2);
            this.HeaderPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.HeaderPanel.Location = new System.Drawing.Point(0, 0);
            this.HeaderPanel.Name = "HeaderPanel";
            this.HeaderPanel.Size = new System.Drawing.Size(354, 35);
            this.HeaderPanel.TabIndex = 10;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label2.ForeColor = System.Drawing.SystemColors.Control;
            this.label2.Location = new System.Drawing.Point(12, 7);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(107, 20);
            this.label2.TabIndex = 0;
            this.label2.Text = "Копирование";
            // 
            // DownloadSizeLabel
            // 
            this.DownloadSizeLabel.AutoSize = true;
            this.DownloadSizeLabel.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.DownloadSizeLabel.Location = new System.Drawing.Point(13, 125);
            this.DownloadSizeLabel.Name = "DownloadSizeLabel";
            this.DownloadSizeLabel.Size = new System.Drawing.Size(59, 13);
            this.DownloadSizeLabel.TabIndex = 11;
            this.DownloadSizeLabel.Text = "0 КБ / 0 КБ";
            // 
            // SpeedLabel
            // 
            this.SpeedLabel.AutoSize = true;
            this.SpeedLabel.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.SpeedLabel.Location = new System.Drawing.Point(136, 148);
            this.SpeedLabel.Name = "SpeedLabel";
            this.SpeedLabel.Size = new System.Drawing.Size(93, 13);
            this.SpeedLabel.TabIndex = 12;
            this.SpeedLabel.Text = "Скорость: 0 КБ/с";
            // 
            // TimeDownloadLabel
            // 
            this.TimeDownloadLabel.AutoSize = true;
            this.TimeDownloadLabel.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.TimeDownloadLabel.Location = new System.Drawing.Point(13, 148);
            this.TimeDownloadLabel.Name = "TimeDownloadLabel";
            this.TimeDownloadLabel.Size = new System.Drawing.Size(89, 13);
            this.TimeDownloadLabel.TabIndex = 13;
            this.TimeDownloadLabel.Text = "Время: 00:00:00";
            // 
            // LoadFileForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(354, 181);
            this.Controls.Add(this.TimeDownloadLabel);
            this.Controls.Add(this.SpeedLabel);
            this.Controls.Add(this.DownloadSizeLabel);
            this.Controls.Add(this.HeaderPanel);
            this.Controls.Add(this.PercentLabel);
            this.Controls.Add(this.DestPathLabel);
            this.Controls.Add(this.FileNameLabel);
            this.Controls.Add(this.CanceleButton);
            this.Controls.Add(this.LoadProgressBar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "LoadFileForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "SDExplorer";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.LoadFileForm_FormClosing);
            this.Load += new System.EventHandler(this.LoadFileForm_Load);
            this.HeaderPanel.ResumeLayout(false);
            this.HeaderPanel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ProgressBar LoadProgressBar;
        private System.Windows.Forms.Button CanceleButton;
        private System.Windows.Forms.Label FileNameLabel;
        private System.Windows.Forms.Label DestPathLabel;
        private System.Windows.Forms.Label PercentLabel;
        private System.Windows.Forms.Panel HeaderPanel;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label DownloadSizeLabel;
        private System.Windows.Forms.Label SpeedLabel;
        private System.Windows.Forms.Label TimeDownloadLabel;
    }
}
