namespace SDExplorer
{
    partial class ConnectsForm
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
            this.IPLabel = new System.Windows.Forms.Label();
            this.IPTextBox = new System.Windows.Forms.TextBox();
            this.PortLabel = new System.Windows.Forms.Label();
            this.PortTextBox = new System.Windows.Forms.TextBox();
            this.IdentLabel = new System.Windows.Forms.Label();
            this.IdentTextBox = new System.Windows.Forms.TextBox();
            this.CodeLabel = new System.Windows.Forms.Label();
            this.CodeTextBox = new System.Windows.Forms.TextBox();
            this.KeyLabel = new System.Windows.Forms.Label();
            this.KeyTextBox = new System.Windows.Forms.TextBox();
            this.CloudCheckBox = new System.Windows.Forms.CheckBox();
            this.DevicesListBox = new System.Windows.Forms.ListBox();
            this.OkButton = new System.Windows.Forms.Button();
            this.CancelButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // IPLabel
            // 
            this.IPLabel.AutoSize = true;
            this.IPLabel.Location = new System.Drawing.Point(12, 15);
            this.IPLabel.Name = "IPLabel";
            this.IPLabel.Text = "IP адрес:";
            // 
            // IPTextBox
            // 
            this.IPTextBox.Location = new System.Drawing.Point(120, 12);
            this.IPTextBox.Name = "IPTextBox";
            this.IPTextBox.Size = new System.Drawing.Size(150, 20);
            this.IPTextBox.TabIndex = 0;
            this.IPTextBox.Text = "127.0.0.1";
            // 
            // PortLabel
            // 
            this.PortLabel.AutoSize = true;
            this.PortLabel.Location = new System.Drawing.Point(12, 41);
            this.PortLabel.Name = "PortLabel";
            this.PortLabel.Text = "Порт:";
            // 
            // PortTextBox
            // 
            this.PortTextBox.Location = new System.Drawing.Point(120, 38);
            this.PortTextBox.Name = "PortTextBox";
            this.PortTextBox.Size = new System.Drawing.Size(150, 20);
            this.PortTextBox.TabIndex = 1;
            // 
            // IdentLabel
            // 
            this.IdentLabel.AutoSize = true;
            this.IdentLabel.Location = new System.Drawing.Point(12, 67);
            this.IdentLabel.Name = "IdentLabel";
            this.IdentLabel.Text = "Идентификатор:";
            // 
            // IdentTextBox
            // 
            this.IdentTextBox.Location = new System.Drawing.Point(120, 64);
            this.IdentTextBox.Name = "IdentTextBox";
            this.IdentTextBox.Size = new System.Drawing.Size(150, 20);
            this.IdentTextBox.TabIndex = 2;
            // 
            // CodeLabel
            // 
            this.CodeLabel.AutoSize = true;
            this.CodeLabel.Location = new System.Drawing.Point(12, 93);
            this.CodeLabel.Name = "CodeLabel";
            this.CodeLabel.Text = "Адрес устройства:";
            // 
            // CodeTextBox
            // 
            this.CodeTextBox.Location = new System.Drawing.Point(120, 90);
            this.CodeTextBox.Name = "CodeTextBox";
            this.CodeTextBox.Size = new System.Drawing.Size(150, 20);
            this.CodeTextBox.TabIndex = 3;
            this.CodeTextBox.Text = "1";
            // 
            // KeyLabel
            // 
            this.KeyLabel.AutoSize = true;
            this.KeyLabel.Location = new System.Drawing.Point(12, 119);
            this.KeyLabel.Name = "KeyLabel";
            this.KeyLabel.Text = "Ключ ЛБ:";
            // 
            // KeyTextBox
            // 
            this.KeyTextBox.Location = new System.Drawing.Point(120, 116);
            this.KeyTextBox.Name = "KeyTextBox";
            this.KeyTextBox.Size = new System.Drawing.Size(150, 20);
            this.KeyTextBox.TabIndex = 4;
            // 
            // CloudCheckBox
            // 
            this.CloudCheckBox.AutoSize = true;
            this.CloudCheckBox.Location = new System.Drawing.Point(120, 142);
            this.CloudCheckBox.Name = "CloudCheckBox";
            this.CloudCheckBox.TabIndex = 5;
            this.CloudCheckBox.Text = "Через ELRAVEXCloud";
            // 
            // DevicesListBox
            // 
            this.DevicesListBox.Location = new System.Drawing.Point(285, 12);
            this.DevicesListBox.Name = "DevicesListBox";
            this.DevicesListBox.Size = new System.Drawing.Size(250, 147);
            this.DevicesListBox.TabIndex = 6;
            this.DevicesListBox.SelectedIndexChanged += new System.EventHandler(this.DevicesListBox_SelectedIndexChanged);
            // 
            // OkButton
            // 
            this.OkButton.Location = new System.Drawing.Point(379, 170);
            this.OkButton.Name = "OkButton";
            this.OkButton.Size = new System.Drawing.Size(75, 23);
            this.OkButton.TabIndex = 7;
            this.OkButton.Text = "OK";
            this.OkButton.UseVisualStyleBackColor = true;
            this.OkButton.Click += new System.EventHandler(this.OkButton_Click);
            // 
            // CancelButton
            // 
            this.CancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.CancelButton.Location = new System.Drawing.Point(460, 170);
            this.CancelButton.Name = "CancelButton";
            this.CancelButton.Size = new System.Drawing.Size(75, 23);
            this.CancelButton.TabIndex = 8;
            this.CancelButton.Text = "Отмена";
            this.CancelButton.UseVisualStyleBackColor = true;
            // 
            // ConnectsForm
            // 
            this.AcceptButton = this.OkButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            base.CancelButton = this.CancelButton;
            this.ClientSize = new System.Drawing.Size(547, 205);
            this.Controls.Add(this.IPLabel);
            this.Controls.Add(this.IPTextBox);
            this.Controls.Add(this.PortLabel);
            this.Controls.Add(this.PortTextBox);
            this.Controls.Add(this.IdentLabel);
            this.Controls.Add(this.IdentTextBox);
            this.Controls.Add(this.CodeLabel);
            this.Controls.Add(this.CodeTextBox);
            this.Controls.Add(this.KeyLabel);
            this.Controls.Add(this.KeyTextBox);
            this.Controls.Add(this.CloudCheckBox);
            this.Controls.Add(this.DevicesListBox);
            this.Controls.Add(this.OkButton);
            this.Controls.Add(this.CancelButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ConnectsForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Подключение к устройству";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label IPLabel;
        private System.Windows.Forms.TextBox IPTextBox;
        private System.Windows.Forms.Label PortLabel;
        private System.Windows.Forms.TextBox PortTextBox;
        private System.Windows.Forms.Label IdentLabel;
        private System.Windows.Forms.TextBox IdentTextBox;
        private System.Windows.Forms.Label CodeLabel;
        private System.Windows.Forms.TextBox CodeTextBox;
        private System.Windows.Forms.Label KeyLabel;
        private System.Windows.Forms.TextBox KeyTextBox;
        private System.Windows.Forms.CheckBox CloudCheckBox;
        private System.Windows.Forms.ListBox DevicesListBox;
        private System.Windows.Forms.Button OkButton;
        private new System.Windows.Forms.Button CancelButton;
    }
}
