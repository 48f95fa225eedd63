namespace SDExplorer
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;

    partial class MainForm
    {
        private class ComboboxItem
        {
            public string Text { get; set; }
            public object Value { get; set; }

            public override string ToString()
            {
                return Text;
            }
        }
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.FileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ConnectToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ExitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.CommandToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.SettingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.HelpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.AboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.StateToolStripStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.StateStripProgressBar = new System.Windows.Forms.ToolStripProgressBar();
            this.IdentToolStripStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.IPToolStripStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.ServIdentToolStripStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.PortDataToolStripStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.CodeDevToolStripStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.StateStripStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.ImageList = new System.Windows.Forms.ImageList(this.components);
            this.DriveLabelLeftComboBox = new System.Windows.Forms.ComboBox();
            this.LeftPathPanel = new System.Windows.Forms.Panel();
            this.LeftPathLabel = new System.Windows.Forms.Label();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.FirstToolStripSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.ConnectToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.DevicesToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.ClearToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.ConfigRinToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.InfoIStreamToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.RestartToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.panelButtons = new System.Windows.Forms.Panel();
            this.curPanelLabel = new System.Windows.Forms.Label();
            this.ReadFileSDButton = new System.Windows.Forms.Button();
            this.WriteFileSDButton = new System.Windows.Forms.Button();
            this.RightPathPanel = new System.Windows.Forms.Panel();
            this.RightPathLabel = new System.Windows.Forms.Label();
            this.MainTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.DriveLabelRightComboBox = new System.Windows.Forms.ComboBox();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.StructComboBox = new System.Windows.Forms.ComboBox();
            this.StructTreeView = new System.Windows.Forms.TreeView();
            this.ImageListTreeView = new System.Windows.Forms.ImageList(this.components);
            this.menuStrip1.SuspendLayout();
            this.statusStrip.SuspendLayout();
            this.LeftPathPanel.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.panelButtons.SuspendLayout();
            this.RightPathPanel.SuspendLayout();
            this.MainTableLayoutPanel.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.FileToolStripMenuItem,
            this.CommandToolStripMenuItem,
            this.SettingToolStripMenuItem,
            this.HelpToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(934, 24);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // FileToolStripMenuItem
            // 
            this.FileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ConnectToolStripMenuItem,
            this.ExitToolStripMenuItem});
            this.FileToolStripMenuItem.Name = "FileToolStripMenuItem";
            this.FileToolStripMenuItem.Size = new System.Drawing.Size(48, 20);
            this.FileToolStripMenuItem.Text = "Файл";
            // 
            // ConnectToolStripMenuItem
            // 
            this.ConnectToolStripMenuItem.Name = "ConnectToolStripMenuItem";
            this.ConnectToolStripMenuItem.Size = new System.Drawing.Size(156, 22);
            this.ConnectToolStripMenuItem.Text = "Подключиться";
            this.ConnectToolStripMenuItem.Click += new System.EventHandler(this.ConnectToolStripMenuItem_Click);
            // 
            // ExitToolStripMenuItem
            // 
            this.ExitToolStripMenuItem.Name = "ExitToolStripMenuItem";
            this.ExitToolStripMenuItem.Size = new System.Drawing.Size(156, 22);
            this.ExitToolStripMenuItem.Text = "Выход";
            this.ExitToolStripMenuItem.Click += new System.EventHandler(this.ExitToolStripMenuItem_Click);
            // 
            // CommandToolStripMenuItem
            // 
            this.CommandToolStripMenuItem.Name = "CommandToolStripMenuItem";
            this.CommandToolStripMenuItem.Size = new System.Drawing.Size(70, 20);
            this.CommandToolStripMenuItem.Text = "Команды";
            this.CommandToolStripMenuItem.Visible = false;
            // 
            // SettingToolStripMenuItem
            // 
            this.SettingToolStripMenuItem.Name = "SettingToolStripMenuItem";
            this.SettingToolStripMenuItem.Size = new System.Drawing.Size(78, 20);
            this.SettingToolStripMenuItem.Text = "Настройка";
            this.SettingToolStripMenuItem.Visible = false;
            this.SettingToolStripMenuItem.Click += new System.EventHandler(this.SettingToolStripMenuItem_Click);
            // 
            // HelpToolStripMenuItem
            // 
            this.HelpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.AboutToolStripMenuItem});
            this.HelpToolStripMenuItem.Name = "HelpToolStripMenuItem";
            this.HelpToolStripMenuItem.Size = new System.Drawing.Size(65, 20);
            this.HelpToolStripMenuItem.Text = "Справка";
            // 
            // AboutToolStripMenuItem
            // 
            this.AboutToolStripMenuItem.Name = "AboutToolStripMenuItem";
            this.AboutToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.AboutToolStripMenuItem.Text = "О SDExplorer...";
            this.AboutToolStripMenuItem.Click += new System.EventHandler(this.AboutToolStripMenuItem_Click);
            // 
            // statusStrip
            // 
            this.MainTableLayoutPanel.SetColumnSpan(this.statusStrip, 5);
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.StateToolStripStatusLabel,
            this.StateStripProgressBar,
            this.IdentToolStripStatusLabel,
            this.IPToolStripStatusLabel,
            this.ServIdentToolStripStatusLabel,
            this.PortDataToolStripStatusLabel,
            this.CodeDevToolStripStatusLabel,
            this.StateStripStatusLabel});
            this.statusStrip.Location = new System.Drawing.Point(0, 540);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Size = new System.Drawing.Size(934, 23);
            this.statusStrip.SizingGrip = false;
            this.statusStrip.Stretch = false;
            this.statusStrip.TabIndex = 1;
            this.statusStrip.Text = "statusStrip1";
            // 
            // StateToolStripStatusLabel
            // 
            this.StateToolStripStatusLabel.AutoSize = false;
            this.StateToolStripStatusLabel.Name = "StateToolStripStatusLabel";
            this.StateToolStripStatusLabel.Size = new System.Drawing.Size(230, 18);
            this.StateToolStripStatusLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // StateStripProgressBar
            // 
            this.StateStripProgressBar.AutoSize = false;
            this.StateStripProgressBar.Maximum = 6;
            this.StateStripProgressBar.Name = "StateStripProgressBar";
            this.StateStripProgressBar.Size = new System.Drawing.Size(150, 17);
            this.StateStripProgressBar.Step = 1;
            this.StateStripProgressBar.Visible = false;
            // 
            // IdentToolStripStatusLabel
            // 
            this.IdentToolStripStatusLabel.AutoSize = true;
            this.IdentToolStripStatusLabel.BorderSides = ((System.Windows.Forms.ToolStripStatusLabelBorderSides)((System.Windows.Forms.ToolStripStatusLabelBorderSides.Left | System.Windows.Forms.ToolStripStatusLabelBorderSides.Right)));
            this.IdentToolStripStatusLabel.Name = "IdentToolStripStatusLabel";
            this.IdentToolStripStatusLabel.Size = new System.Drawing.Size(95, 18);
            this.IdentToolStripStatusLabel.Text = "ID";
            this.IdentToolStripStatusLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // IPToolStripStatusLabel
            // 
            this.IPToolStripStatusLabel.AutoSize = true;
            this.IPToolStripStatusLabel.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Right;
            this.IPToolStripStatusLabel.BorderStyle = System.Windows.Forms.Border3DStyle.Etched;
            this.IPToolStripStatusLabel.Name = "IPToolStripStatusLabel";
            this.IPToolStripStatusLabel.Size = new System.Drawing.Size(140, 18);
            this.IPToolStripStatusLabel.Text = "IP ";
            this.IPToolStripStatusLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ServIdentToolStripStatusLabel
            // 
            this.ServIdentToolStripStatusLabel.Name = "ServIdentToolStripStatusLabel";
            this.ServIdentToolStripStatusLabel.Size = new System.Drawing.Size(74, 18);
            this.ServIdentToolStripStatusLabel.Text = "ServerIdent=";
            this.ServIdentToolStripStatusLabel.Visible = false;
            // 
            // PortDataToolStripStatusLabel
            // 
            this.PortDataToolStripStatusLabel.AutoSize = false;
            this.PortDataToolStripStatusLabel.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Right;
            this.PortDataToolStripStatusLabel.Name = "PortDataToolStripStatusLabel";
            this.PortDataToolStripStatusLabel.Size = new System.Drawing.Size(117, 18);
            this.PortDataToolStripStatusLabel.Text = "Порт";
            this.PortDataToolStripStatusLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // CodeDevToolStripStatusLabel
            // 
            this.CodeDevToolStripStatusLabel.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Right;
            this.CodeDevToolStripStatusLabel.Name = "CodeDevToolStripStatusLabel";
            this.CodeDevToolStripStatusLabel.Size = new System.Drawing.Size(88, 18);
            this.CodeDevToolStripStatusLabel.Text = "Адрес устр-ва";
            // 
            // StateStripStatusLabel
            // 
            this.StateStripStatusLabel.Name = "StateStripStatusLabel";
            this.StateStripStatusLabel.Size = new System.Drawing.Size(0, 18);
            // 
            // ImageList
            // 
            this.ImageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ImageList.ImageStream")));
            this.ImageList.TransparentColor = System.Drawing.Color.Transparent;
            this.ImageList.Images.SetKeyName(0, "document.png");
            this.ImageList.Images.SetKeyName(1, "icons8-folder-50.png");
            this.ImageList.Images.SetKeyName(2, "arrow_down.png");
            this.ImageList.Images.SetKeyName(3, "arrow_up.png");
            this.ImageList.Images.SetKeyName(4, "return.png");
            // 
            // LeftPathPanel
            // 
            this.LeftPathPanel.BackColor = System.Drawing.Color.White;
            this.LeftPathPanel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.LeftPathPanel.Controls.Add(this.LeftPathLabel);
            this.LeftPathPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LeftPathPanel.Location = new System.Drawing.Point(80, 0);
            this.LeftPathPanel.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.LeftPathPanel.Name = "LeftPathPanel";
            this.LeftPathPanel.Size = new System.Drawing.Size(359, 23);
            this.LeftPathPanel.TabIndex = 2;
            // 
            // LeftPathLabel
            // 
            this.LeftPathLabel.AutoSize = true;
            this.LeftPathLabel.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.LeftPathLabel.Location = new System.Drawing.Point(3, 3);
            this.LeftPathLabel.Name = "LeftPathLabel";
            this.LeftPathLabel.Size = new System.Drawing.Size(23, 13);
            this.LeftPathLabel.TabIndex = 1;
            this.LeftPathLabel.Text = "c:\\";
            // 
            // toolStrip1
            // 
            this.toolStrip1.AutoSize = false;
            this.MainTableLayoutPanel.SetColumnSpan(this.toolStrip1, 5);
            this.toolStrip1.GripMargin = new System.Windows.Forms.Padding(0);
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.ImageScalingSize = new System.Drawing.Size(26, 26);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.FirstToolStripSeparator,
            this.ConnectToolStripButton,
            this.DevicesToolStripButton,
            this.toolStripSeparator1,
            this.ClearToolStripButton,
            this.ConfigRinToolStripButton,
            this.InfoIStreamToolStripButton,
            this.RestartToolStripButton});
            this.toolStrip1.Location = new System.Drawing.Point(1, 1);
            this.toolStrip1.Margin = new System.Windows.Forms.Padding(1);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(932, 36);
            this.toolStrip1.Stretch = true;
            this.toolStrip1.TabIndex = 2;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // FirstToolStripSeparator
            // 
            this.FirstToolStripSeparator.Name = "FirstToolStripSeparator";
            this.FirstToolStripSeparator.Size = new System.Drawing.Size(6, 36);
            // 
            // ConnectToolStripButton
            // 
            this.ConnectToolStripButton.AutoSize = false;
            this.ConnectToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ConnectToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("ConnectToolStripButton.Image")));
            this.ConnectToolStripButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.ConnectToolStripButton.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.ConnectToolStripButton.Margin = new System.Windows.Forms.Padding(3, 1, 1, 1);
            this.ConnectToolStripButton.Name = "ConnectToolStripButton";
            this.ConnectToolStripButton.Size = new System.Drawing.Size(30, 31);
            this.ConnectToolStripButton.Text = "Подключиться";
            this.ConnectToolStripButton.TextImageRelation = System.Windows.Forms.TextImageRelation.Overlay;
            this.ConnectToolStripButton.Click += new System.EventHandler(this.ConnectToolStripButton_Click);
            // 
            // DevicesToolStripButton
            // 
            this.DevicesToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.DevicesToolStripButton.Image = global::SDExplorer.Properties.Resources.Struct;
            this.DevicesToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.DevicesToolStripButton.Margin = new System.Windows.Forms.Padding(3, 1, 1, 1);
            this.DevicesToolStripButton.Name = "DevicesToolStripButton";
            this.DevicesToolStripButton.Size = new System.Drawing.Size(30, 34);
            this.DevicesToolStripButton.Text = "Устройства";
            this.DevicesToolStripButton.Click += new System.EventHandler(this.DevicesToolStripButton_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 36);
            // 
            // ClearToolStripButton
            // 
            this.ClearToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ClearToolStripButton.Enabled = false;
            this.ClearToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("ClearToolStripButton.Image")));
            this.ClearToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ClearToolStripButton.Margin = new System.Windows.Forms.Padding(3, 1, 1, 1);
            this.ClearToolStripButton.Name = "ClearToolStripButton";
            this.ClearToolStripButton.Size = new System.Drawing.Size(30, 34);
            this.ClearToolStripButton.Text = "Очистить входные потоки";
            this.ClearToolStripButton.Click += new System.EventHandler(this.ClearToolStripButton_Click);
            // 
            // ConfigRinToolStripButton
            // 
            this.ConfigRinToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ConfigRinToolStripButton.Enabled = false;
            this.ConfigRinToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("ConfigRinToolStripButton.Image")));
            this.ConfigRinToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ConfigRinToolStripButton.Margin = new System.Windows.Forms.Padding(3, 1, 1, 1);
            this.ConfigRinToolStripButton.Name = "ConfigRinToolStripButton";
            this.ConfigRinToolStripButton.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
            this.ConfigRinToolStripButton.Size = new System.Drawing.Size(30, 34);
            this.ConfigRinToolStripButton.Text = "Конфигуратор РИН";
            this.ConfigRinToolStripButton.Click += new System.EventHandler(this.ConfigRinToolStripButton_Click);
            // 
            // InfoIStreamToolStripButton
            // 
            this.InfoIStreamToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.InfoIStreamToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("InfoIStreamToolStripButton.Image")));
            this.InfoIStreamToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.InfoIStreamToolStripButton.Margin = new System.Windows.Forms.Padding(3, 1, 1, 1);
            this.InfoIStreamToolStripButton.Name = "InfoIStreamToolStripButton";
            this.InfoIStreamToolStripButton.Size = new System.Drawing.Size(30, 34);
            this.InfoIStreamToolStripButton.Text = "toolStripButton1";
            this.InfoIStreamToolStripButton.Visible = false;
            this.InfoIStreamToolStripButton.Click += new System.EventHandler(this.InfoIStreamToolStripButton_Click);
            // 
            // RestartToolStripButton
            // 
            this.RestartToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.RestartToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("RestartToolStripButton.Image")));
            this.RestartToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.RestartToolStripButton.Margin = new System.Windows.Forms.Padding(3, 1, 1, 1);
            this.RestartToolStripButton.Name = "RestartToolStripButton";
            this.RestartToolStripButton.Size = new System.Drawing.Size(30, 34);
            this.RestartToolStripButton.Text = "Рестарт устройства";
            this.RestartToolStripButton.Click += new System.EventHandler(this.RestartToolStripButton_Click);
            // 
            // panelButtons
            // 
            this.panelButtons.Controls.Add(this.curPanelLabel);
            this.panelButtons.Controls.Add(this.ReadFileSDButton);
            this.panelButtons.Controls.Add(this.WriteFileSDButton);
            this.panelButtons.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelButtons.Location = new System.Drawing.Point(445, 38);
            this.panelButtons.Margin = new System.Windows.Forms.Padding(0);
            this.panelButtons.Name = "panelButtons";
            this.MainTableLayoutPanel.SetRowSpan(this.panelButtons, 2);
            this.panelButtons.Size = new System.Drawing.Size(46, 502);
            this.panelButtons.TabIndex = 3;
            // 
            // curPanelLabel
            // 
            this.curPanelLabel.AutoSize = true;
            this.curPanelLabel.Location = new System.Drawing.Point(3, 318);
            this.curPanelLabel.Name = "curPanelLabel";
            this.curPanelLabel.Size = new System.Drawing.Size(25, 13);
            this.curPanelLabel.TabIndex = 3;
            this.curPanelLabel.Text = "Left";
            this.curPanelLabel.Visible = false;
            // 
            // ReadFileSDButton
            // 
            this.ReadFileSDButton.Enabled = false;
            this.ReadFileSDButton.Location = new System.Drawing.Point(0, 238);
            this.ReadFileSDButton.Name = "ReadFileSDButton";
            this.ReadFileSDButton.Size = new System.Drawing.Size(45, 23);
            this.ReadFileSDButton.TabIndex = 6;
            this.ReadFileSDButton.Text = "<<";
            this.ReadFileSDButton.UseVisualStyleBackColor = true;
            this.ReadFileSDButton.Click += new System.EventHandler(this.ReadFileSDButton_Click);
            // 
            // WriteFileSDButton
            // 
            this.WriteFileSDButton.Enabled = false;
            this.WriteFileSDButton.Location = new System.Drawing.Point(0, 209);
            this.WriteFileSDButton.Name = "WriteFileSDButton";
            this.WriteFileSDButton.Size = new System.Drawing.Size(45, 23);
            this.WriteFileSDButton.TabIndex = 5;
            this.WriteFileSDButton.Text = ">>";
            this.WriteFileSDButton.UseVisualStyleBackColor = true;
            this.WriteFileSDButton.Click += new System.EventHandler(this.WriteFileSDButton_Click);
            // 
            // DriveLabelLeftComboBox
            // 
            this.DriveLabelLeftComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)));
            this.DriveLabelLeftComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.DriveLabelLeftComboBox.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.DriveLabelLeftComboBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.DriveLabelLeftComboBox.ItemHeight = 13;
            this.DriveLabelLeftComboBox.Location = new System.Drawing.Point(3, 1);
            this.DriveLabelLeftComboBox.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.DriveLabelLeftComboBox.Name = "DriveLabelLeftComboBox";
            this.DriveLabelLeftComboBox.Size = new System.Drawing.Size(74, 21);
            this.DriveLabelLeftComboBox.TabIndex = 3;
            this.DriveLabelLeftComboBox.SelectedIndexChanged += new System.EventHandler(this.DriveLabel_SelectedIndexChanged);
            this.DriveLabelLeftComboBox.DropDownClosed += new System.EventHandler(this.DriveLabelLeftComboBox_DropDownClosed);
            // 
            // RightPathPanel
            // 
            this.RightPathPanel.BackColor = System.Drawing.Color.White;
            this.RightPathPanel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.RightPathPanel.Controls.Add(this.RightPathLabel);
            this.RightPathPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.RightPathPanel.Location = new System.Drawing.Point(80, 0);
            this.RightPathPanel.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.RightPathPanel.Name = "RightPathPanel";
            this.RightPathPanel.Size = new System.Drawing.Size(360, 23);
            this.RightPathPanel.TabIndex = 0;
            // 
            // RightPathLabel
            // 
            this.RightPathLabel.AutoSize = true;
            this.RightPathLabel.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.RightPathLabel.Location = new System.Drawing.Point(3, 3);
            this.RightPathLabel.Name = "RightPathLabel";
            this.RightPathLabel.Size = new System.Drawing.Size(12, 13);
            this.RightPathLabel.TabIndex = 0;
            this.RightPathLabel.Text = "\\";
            // 
            // MainTableLayoutPanel
            // 
            this.MainTableLayoutPanel.ColumnCount = 5;
            this.MainTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 0F));
            this.MainTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 3F));
            this.MainTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.MainTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 46F));
            this.MainTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.MainTableLayoutPanel.Controls.Add(this.panelButtons, 3, 1);
            this.MainTableLayoutPanel.Controls.Add(this.toolStrip1, 0, 0);
            this.MainTableLayoutPanel.Controls.Add(this.tableLayoutPanel3, 4, 1);
            this.MainTableLayoutPanel.Controls.Add(this.tableLayoutPanel2, 2, 1);
            this.MainTableLayoutPanel.Controls.Add(this.StructComboBox, 0, 1);
            this.MainTableLayoutPanel.Controls.Add(this.StructTreeView, 0, 2);
            this.MainTableLayoutPanel.Controls.Add(this.statusStrip, 0, 3);
            this.MainTableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MainTableLayoutPanel.Location = new System.Drawing.Point(0, 24);
            this.MainTableLayoutPanel.Name = "MainTableLayoutPanel";
            this.MainTableLayoutPanel.RowCount = 4;
            this.MainTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this.MainTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 23F));
            this.MainTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.MainTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 23F));
            this.MainTableLayoutPanel.Size = new System.Drawing.Size(934, 563);
            this.MainTableLayoutPanel.TabIndex = 4;
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.ColumnCount = 2;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.Controls.Add(this.RightPathPanel, 1, 0);
            this.tableLayoutPanel3.Controls.Add(this.DriveLabelRightComboBox, 0, 0);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel3.Location = new System.Drawing.Point(491, 38);
            this.tableLayoutPanel3.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 1;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(443, 23);
            this.tableLayoutPanel3.TabIndex = 4;
            // 
            // DriveLabelRightComboBox
            // 
            this.DriveLabelRightComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.DriveLabelRightComboBox.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.DriveLabelRightComboBox.FormattingEnabled = true;
            this.DriveLabelRightComboBox.Location = new System.Drawing.Point(3, 1);
            this.DriveLabelRightComboBox.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.DriveLabelRightComboBox.Name = "DriveLabelRightComboBox";
            this.DriveLabelRightComboBox.Size = new System.Drawing.Size(74, 21);
            this.DriveLabelRightComboBox.TabIndex = 6;
            this.DriveLabelRightComboBox.DropDownClosed += new System.EventHandler(this.DriveLabelRightComboBox_DropDownClosed);
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 2;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Controls.Add(this.LeftPathPanel, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.DriveLabelLeftComboBox, 0, 0);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(3, 38);
            this.tableLayoutPanel2.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(442, 23);
            this.tableLayoutPanel2.TabIndex = 5;
            // 
            // StructComboBox
            // 
            this.StructComboBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.StructComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.StructComboBox.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.StructComboBox.FormattingEnabled = true;
            this.StructComboBox.Location = new System.Drawing.Point(3, 39);
            this.StructComboBox.Margin = new System.Windows.Forms.Padding(3, 1, 3, 3);
            this.StructComboBox.Name = "StructComboBox";
            this.StructComboBox.Size = new System.Drawing.Size(1, 21);
            this.StructComboBox.TabIndex = 6;
            this.StructComboBox.DropDownClosed += new System.EventHandler(this.StructComboBox_DropDownClosed);
            this.StructComboBox.EnabledChanged += new System.EventHandler(this.StructComboBox_EnabledChanged);
            // 
            // StructTreeView
            // 
            this.StructTreeView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.StructTreeView.Location = new System.Drawing.Point(3, 64);
            this.StructTreeView.Name = "StructTreeView";
            this.StructTreeView.Size = new System.Drawing.Size(1, 473);
            this.StructTreeView.TabIndex = 7;
            this.StructTreeView.BeforeExpand += new System.Windows.Forms.TreeViewCancelEventHandler(this.StructTreeView_BeforeExpand);
            this.StructTreeView.MouseUp += new System.Windows.Forms.MouseEventHandler(this.StructTreeView_MouseUp);
            // 
            // ImageListTreeView
            // 
            this.ImageListTreeView.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            this.ImageListTreeView.ImageSize = new System.Drawing.Size(16, 16);
            this.ImageListTreeView.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(934, 587);
            this.Controls.Add(this.MainTableLayoutPanel);
            this.Controls.Add(this.menuStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.MinimumSize = new System.Drawing.Size(900, 625);
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "SDExplorer";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.LeftPathPanel.ResumeLayout(false);
            this.LeftPathPanel.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.panelButtons.ResumeLayout(false);
            this.panelButtons.PerformLayout();
            this.RightPathPanel.ResumeLayout(false);
            this.RightPathPanel.PerformLayout();
            this.MainTableLayoutPanel.ResumeLayout(false);
            this.MainTableLayoutPanel.PerformLayout();
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.StatusStrip statusStrip;

        private MyListView LeftPanel;
        private MyListView RightPanel;

        private System.Windows.Forms.ContextMenuStrip contextMenu;

        private ToolStripMenuItem[] standartMenuItem;
        private ToolStripMenuItem[] createDirMenuItem;
        private ToolStripMenuItem[] standartMenuItem_AddConfig;
        private ToolStripMenuItem[] StructMenuItem;

        private Packet.DeviceData Device = null;

        private LoadFileForm loadFileForm = null;

        private bool bConnected = false;
        private uint m_FileRead_size = 0;
        private System.Windows.Forms.ToolStripMenuItem FileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ConnectToolStripMenuItem;
        private System.Windows.Forms.Panel RightPathPanel;
        private System.Windows.Forms.Label RightPathLabel;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton ConnectToolStripButton;
        private System.Windows.Forms.ImageList ImageList;
        private System.Windows.Forms.Panel panelButtons;
        private System.Windows.Forms.Button ReadFileSDButton;
        private System.Windows.Forms.Button WriteFileSDButton;
        private Panel LeftPathPanel;
        private Label LeftPathLabel;
        private ComboBox DriveLabelLeftComboBox;
        private Label curPanelLabel;
        private TableLayoutPanel MainTableLayoutPanel;
        private TableLayoutPanel tableLayoutPanel3;
        private TableLayoutPanel tableLayoutPanel2;
        private ComboBox DriveLabelRightComboBox;
        private ComboBox StructComboBox;
        private ImageList ImageListTreeView;
        private TreeView StructTreeView;
        private ToolStripMenuItem ExitToolStripMenuItem;
        private ToolStripStatusLabel ServIdentToolStripStatusLabel;
        private ToolStripSeparator FirstToolStripSeparator;
        private ToolStripButton DevicesToolStripButton;
        private ToolStripStatusLabel IdentToolStripStatusLabel;
        private ToolStripStatusLabel CodeDevToolStripStatusLabel;
        private ToolStripStatusLabel StateToolStripStatusLabel;
        private ToolStripButton ClearToolStripButton;
        private ToolStripStatusLabel IPToolStripStatusLabel;
        private ToolStripStatusLabel PortDataToolStripStatusLabel;
        private ToolStripButton InfoIStreamToolStripButton;
        private ToolStripMenuItem CommandToolStripMenuItem;
        private ToolStripMenuItem SettingToolStripMenuItem;
        private ToolStripMenuItem HelpToolStripMenuItem;
        private ToolStripMenuItem AboutToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripProgressBar StateStripProgressBar;
        private ToolStripStatusLabel StateStripStatusLabel;
        private ToolStripButton ConfigRinToolStripButton;
        private ToolStripButton RestartToolStripButton;
        [DllImport("uxtheme.dll", CharSet = CharSet.Unicode)]
        private static extern int SetWindowTheme(IntPtr hwnd, string pszSubAppName, string pszSubIdList);
    }
}
