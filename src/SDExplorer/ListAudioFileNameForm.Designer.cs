namespace SDExplorer
{
    partial class ListAudioFileNameForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ListAudioFileNameForm));
            this.AudioFilesNameListView = new System.Windows.Forms.ListView();
            this.FileNameColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.DescriptionColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.CloseButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // AudioFilesNameListView
            // 
            this.AudioFilesNameListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.FileNameColumnHeader,
            this.DescriptionColumnHeader});
            this.AudioFilesNameListView.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.AudioFilesNameListView.FullRowSelect = true;
            this.AudioFilesNameListView.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.AudioFilesNameListView.HideSelection = false;
            this.AudioFilesNameListView.Location = new System.Drawing.Point(0, 23);
            this.AudioFilesNameListView.MultiSelect = false;
            this.AudioFilesNameListView.Name = "AudioFilesNameListView";
            this.AudioFilesNameListView.Size = new System.Drawing.Size(277, 241);
            this.AudioFilesNameListView.TabIndex = 0;
            this.AudioFilesNameListView.UseCompatibleStateImageBehavior = false;
            this.AudioFilesNameListView.View = System.Windows.Forms.View.Details;
            this.AudioFilesNameListView.SelectedIndexChanged += new System.EventHandler(this.AudioFilesNameListView_SelectedIndexChanged);
            this.AudioFilesNameListView.MouseMove += new System.Windows.Forms.MouseEventHandler(this.AudioFilesNameListView_MouseMove);
            // 
            // FileNameColumnHeader
            // 
            this.FileNameColumnHeader.Text = "Файл";
            this.FileNameColumnHeader.Width = 65;
            // 
            // DescriptionColumnHeader
            // 
            this.DescriptionColumnHeader.Text = "Описание";
            this.DescriptionColumnHeader.Width = 170;
            // 
            // CloseButton
            // 
            this.CloseButton.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.CloseButton.FlatAppearance.BorderSize = 0;
            this.CloseButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.CloseButton.Image = ((System.Drawing.Image)(resources.GetObject("CloseButton.Image")));
            this.CloseButton.Location = new System.Drawing.Point(254, 0);
            this.CloseButton.Margin = new System.Windows.Forms.Padding(0);
            this.CloseButton.Name = "CloseButton";
            this.CloseButton.Size = new System.Drawing.Size(23, 23);
            this.CloseButton.TabIndex = 1;
            this.CloseButton.UseVisualStyleBackColor = true;
            this.CloseButton.Click += new System.EventHandler(this.CloseButton_Click);
            // 
            // ListAudioFileNameForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(277, 264);
            this.Controls.Add(this.CloseButton);
            this.Controls.Add(this.AudioFilesNameListView);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "ListAudioFileNameForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "LisAudioFileNameForm";
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ListView AudioFilesNameListView;
        private System.Windows.Forms.ColumnHeader FileNameColumnHeader;
        private System.Windows.Forms.ColumnHeader DescriptionColumnHeader;
        private System.Windows.Forms.Button CloseButton;
    }
}
