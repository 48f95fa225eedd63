namespace SDExplorer
{
    partial class ConfigRinForm
    {
        private void InitializeComponent()
        {
            this.tabControl = new System.Windows.Forms.TabControl();
            this.PlayerTabPage = new System.Windows.Forms.TabPage();
            this.OptionPlayerGroupBox = new System.Windows.Forms.GroupBox();
            this.SchedulePlayerGroupBox = new System.Windows.Forms.GroupBox();
            this.GainLevel7PlayerLabel = new System.Windows.Forms.Label();
            this.GainLevel6PlayerLabel = new System.Windows.Forms.Label();
            this.GainLevel5PlayerLabel = new System.Windows.Forms.Label();
            this.GainLevel4PlayerLabel = new System.Windows.Forms.Label();
            this.GainLevel3PlayerLabel = new System.Windows.Forms.Label();
            this.GainLevel2PlayerLabel = new System.Windows.Forms.Label();
            this.GainLevel1PlayerLabel = new System.Windows.Forms.Label();
            this.GainLevel0PlayerLabel = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.Gain0PlayerTrackBar = new System.Windows.Forms.TrackBar();
            this.label8 = new System.Windows.Forms.Label();
            this.PeriodDay0EndTextBox = new System.Windows.Forms.TextBox();
            this.PeriodDay7StartTextBox = new System.Windows.Forms.TextBox();
            this.PeriodDay0StartTextBox = new System.Windows.Forms.TextBox();
            this.PeriodDay7EndTextBox = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.Gain1PlayerTrackBar = new System.Windows.Forms.TrackBar();
            this.trackBar5 = new System.Windows.Forms.TrackBar();
            this.PeriodDay6StartTextBox = new System.Windows.Forms.TextBox();
            this.PeriodDay6EndTextBox = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.PeriodDay1EndTextBox = new System.Windows.Forms.TextBox();
            this.PeriodDay5StartTextBox = new System.Windows.Forms.TextBox();
            this.PeriodDay1StartTextBox = new System.Windows.Forms.TextBox();
            this.PeriodDay5EndTextBox = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.Gain2PlayerTrackBar = new System.Windows.Forms.TrackBar();
            this.PeriodDay4StartTextBox = new System.Windows.Forms.TextBox();
            this.PeriodDay4EndTextBox = new System.Windows.Forms.TextBox();
            this.PeriodDay2EndTextBox = new System.Windows.Forms.TextBox();
            this.PeriodDay2StartTextBox = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.panel5 = new System.Windows.Forms.Panel();
            this.Gain6PlayerTrackBar = new System.Windows.Forms.TrackBar();
            this.panel4 = new System.Windows.Forms.Panel();
            this.Gain3PlayerTrackBar = new System.Windows.Forms.TrackBar();
            this.trackBar8 = new System.Windows.Forms.TrackBar();
            this.panel6 = new System.Windows.Forms.Panel();
            this.Gain7PlayerTrackBar = new System.Windows.Forms.TrackBar();
            this.trackBar11 = new System.Windows.Forms.TrackBar();
            this.label6 = new System.Windows.Forms.Label();
            this.PeriodDay3StartTextBox = new System.Windows.Forms.TextBox();
            this.panel8 = new System.Windows.Forms.Panel();
            this.Gain5PlayerTrackBar = new System.Windows.Forms.TrackBar();
            this.trackBar14 = new System.Windows.Forms.TrackBar();
            this.PeriodDay3EndTextBox = new System.Windows.Forms.TextBox();
            this.panel7 = new System.Windows.Forms.Panel();
            this.Gain4PlayerTrackBar = new System.Windows.Forms.TrackBar();
            this.label4 = new System.Windows.Forms.Label();
            this.msPlayerLabel = new System.Windows.Forms.Label();
            this.EnablePlayerCheckBox = new System.Windows.Forms.CheckBox();
            this.TPlayDelayPlayerLabel = new System.Windows.Forms.Label();
            this.CounterPlayerTextBox = new System.Windows.Forms.TextBox();
            this.CounterPlayerLabel = new System.Windows.Forms.Label();
            this.ToTimePlayerDateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.ToDateTimeLabel = new System.Windows.Forms.Label();
            this.ToDatePlayerDateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.FromTimePlayerDateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.FromDateTimeLabel = new System.Windows.Forms.Label();
            this.FromDatePlayerDateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.PriorityPlayerTextBox = new System.Windows.Forms.TextBox();
            this.PriorityPlayerLabel = new System.Windows.Forms.Label();
            this.TPlayDelayPlayerTextBox = new System.Windows.Forms.TextBox();
            this.GroupPlayerTextBox = new System.Windows.Forms.TextBox();
            this.GroupPlayerLabel = new System.Windows.Forms.Label();
            this.CallDispTabPage = new System.Windows.Forms.TabPage();
            this.OptionsCallDispGroupBox = new System.Windows.Forms.GroupBox();
            this.GainLevelCallDispLabel = new System.Windows.Forms.Label();
            this.Language2CallDispComboBox = new System.Windows.Forms.ComboBox();
            this.Language1CallDispComboBox = new System.Windows.Forms.ComboBox();
            this.RepeatMsgCallDispComboBox = new System.Windows.Forms.ComboBox();
            this.NumPlayMessageCallDispLabel = new System.Windows.Forms.Label();
            this.NumPlayMesCallDispComboBox = new System.Windows.Forms.ComboBox();
            this.Message01CallDispLabel = new System.Windows.Forms.Label();
            this.Message00CallDispLabel = new System.Windows.Forms.Label();
            this.Message01CallDispTextBox = new System.Windows.Forms.TextBox();
            this.Message00CallDispTextBox = new System.Windows.Forms.TextBox();
            this.GainLeftCallDispPanel = new System.Windows.Forms.Panel();
            this.GainCallDispTrackBar = new System.Windows.Forms.TrackBar();
            this.GainCallDispLabel = new System.Windows.Forms.Label();
            this.ms100CallDispLabel = new System.Windows.Forms.Label();
            this.msCallDispLabel = new System.Windows.Forms.Label();
            this.FolderCallDispTextBox = new System.Windows.Forms.TextBox();
            this.FolderCallDispLabel = new System.Windows.Forms.Label();
            this.Language2CallDispLabel = new System.Windows.Forms.Label();
            this.Language1CallDispLabel = new System.Windows.Forms.Label();
            this.TPauseMsgCallDispTextBox = new System.Windows.Forms.TextBox();
            this.TPauseCallDispLabel = new System.Windows.Forms.Label();
            this.RepeatMsgCallDispLabel = new System.Windows.Forms.Label();
            this.TPlayDelayCallDispTextBox = new System.Windows.Forms.TextBox();
            this.TPlayDelayCallDispLabel = new System.Windows.Forms.Label();
            this.CounterCallDispTextBox = new System.Windows.Forms.TextBox();
            this.CounterCallDispLabel = new System.Windows.Forms.Label();
            this.EnableCallDispCheckBox = new System.Windows.Forms.CheckBox();
            this.ToTimeCallDispDateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.ToDateTimeCallDispLabel = new System.Windows.Forms.Label();
            this.ToDateCallDispDateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.FromTimeCallDispDateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.FromDateTimeCallDispLabel = new System.Windows.Forms.Label();
            this.FromDateCallDispDateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.PriorityCallDispTextBox = new System.Windows.Forms.TextBox();
            this.PriorityCallDispLabel = new System.Windows.Forms.Label();
            this.GroupCallDispTextBox = new System.Windows.Forms.TextBox();
            this.GroupCallDispLabel = new System.Windows.Forms.Label();
            this.FloorsTabPage = new System.Windows.Forms.TabPage();
            this.OptionsFloorsGroupBox = new System.Windows.Forms.GroupBox();
            this.GainLevelFloorsLabel = new System.Windows.Forms.Label();
            this.Language2FloorsComboBox = new System.Windows.Forms.ComboBox();
            this.Language1FloorsComboBox = new System.Windows.Forms.ComboBox();
            this.RepeatMsgFloorsComboBox = new System.Windows.Forms.ComboBox();
            this.GainLevelFloorsPanel = new System.Windows.Forms.Panel();
            this.GainFloorsTrackBar = new System.Windows.Forms.TrackBar();
            this.GainFloorsLabel = new System.Windows.Forms.Label();
            this.ms100FloorsLabel = new System.Windows.Forms.Label();
            this.msFloorsLabel = new System.Windows.Forms.Label();
            this.MessagesFileFloorsListView = new System.Windows.Forms.ListView();
            this.FloorsColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.FileColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.ContentColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.ChangeColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.FolderFloorsTextBox = new System.Windows.Forms.TextBox();
            this.FolderFloorsLabel = new System.Windows.Forms.Label();
            this.Language2FloorsLabel = new System.Windows.Forms.Label();
            this.Language1FloorsLabel = new System.Windows.Forms.Label();
            this.TPauseMsgFloorsTextBox = new System.Windows.Forms.TextBox();
            this.TPauseMsgLabel = new System.Windows.Forms.Label();
            this.RepeatMsgFloorsLabel = new System.Windows.Forms.Label();
            this.TPlayDelayFloorsTextBox = new System.Windows.Forms.TextBox();
            this.TPlayDelayFloorsLabel = new System.Windows.Forms.Label();
            this.CounterFloorsTextBox = new System.Windows.Forms.TextBox();
            this.CounterFloorsLabel = new System.Windows.Forms.Label();
            this.EnableFloorsCheckBox = new System.Windows.Forms.CheckBox();
            this.ToTimeFloorsDateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.ToDateTimeFloorsLabel = new System.Windows.Forms.Label();
            this.ToDateFloorsDateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.FromTimeFloorsDateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.FromDateFloorsLabel = new System.Windows.Forms.Label();
            this.FromDateFloorsDateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.PriorityFloorsTextBox = new System.Windows.Forms.TextBox();
            this.PriorityFloorsLabel = new System.Windows.Forms.Label();
            this.GroupFloorsTextBox = new System.Windows.Forms.TextBox();
            this.GroupFloorsLabel = new System.Windows.Forms.Label();
            this.BackgroundTabPage = new System.Windows.Forms.TabPage();
            this.OptionsBackgroundGroupBox = new System.Windows.Forms.GroupBox();
            this.GainLevelBackgroundLabel = new System.Windows.Forms.Label();
            this.RepeatMsgBackgroundComboBox = new System.Windows.Forms.ComboBox();
            this.GainLevelBackgroundPanel = new System.Windows.Forms.Panel();
            this.GainBackgroundTrackBar = new System.Windows.Forms.TrackBar();
            this.GainBackgroundLabel = new System.Windows.Forms.Label();
            this.ms100BackgroundLabel = new System.Windows.Forms.Label();
            this.msBackgroundLabel = new System.Windows.Forms.Label();
            this.TPlayDelayBackgroundTextBox = new System.Windows.Forms.TextBox();
            this.TPauseMsgBackgroundTextBox = new System.Windows.Forms.TextBox();
            this.TPauseMsgBackgroundLabel = new System.Windows.Forms.Label();
            this.RepeatMsgBackgroundLabel = new System.Windows.Forms.Label();
            this.TPauseDelayBackgroundLabel = new System.Windows.Forms.Label();
            this.CounterBackgroundTextBox = new System.Windows.Forms.TextBox();
            this.CounterBackgroundLabel = new System.Windows.Forms.Label();
            this.EnableBackgroundCheckBox = new System.Windows.Forms.CheckBox();
            this.ToTimeBackgroundDateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.ToDateTimeBackGroundLabel = new System.Windows.Forms.Label();
            this.ToDateBackgroundDateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.FromTimeBackgroundDateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.FromDateTimeBackgroundLabel = new System.Windows.Forms.Label();
            this.FromDateBackgroundDateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.PriorityBackgroundTextBox = new System.Windows.Forms.TextBox();
            this.PriorityBackgroundLabel = new System.Windows.Forms.Label();
            this.GroupBackgroundTextBox = new System.Windows.Forms.TextBox();
            this.GroupBackgroundLabel = new System.Windows.Forms.Label();
            this.LogsTabPage = new System.Windows.Forms.TabPage();
            this.LogErrorLogsCheckBox = new System.Windows.Forms.CheckBox();
            this.LogEventLogsCheckBox = new System.Windows.Forms.CheckBox();
            this.SaveButton = new System.Windows.Forms.Button();
            this.CanceleButton = new System.Windows.Forms.Button();
            this.tabControl.SuspendLayout();
            this.PlayerTabPage.SuspendLayout();
            this.OptionPlayerGroupBox.SuspendLayout();
            this.SchedulePlayerGroupBox.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Gain0PlayerTrackBar)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Gain1PlayerTrackBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar5)).BeginInit();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Gain2PlayerTrackBar)).BeginInit();
            this.panel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Gain6PlayerTrackBar)).BeginInit();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Gain3PlayerTrackBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar8)).BeginInit();
            this.panel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Gain7PlayerTrackBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar11)).BeginInit();
            this.panel8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Gain5PlayerTrackBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar14)).BeginInit();
            this.panel7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Gain4PlayerTrackBar)).BeginInit();
            this.CallDispTabPage.SuspendLayout();
            this.OptionsCallDispGroupBox.SuspendLayout();
            this.GainLeftCallDispPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GainCallDispTrackBar)).BeginInit();
            this.FloorsTabPage.SuspendLayout();
            this.OptionsFloorsGroupBox.SuspendLayout();
            this.GainLevelFloorsPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GainFloorsTrackBar)).BeginInit();
            this.BackgroundTabPage.SuspendLayout();
            this.OptionsBackgroundGroupBox.SuspendLayout();
            this.GainLevelBackgroundPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GainBackgroundTrackBar)).BeginInit();
            this.LogsTabPage.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl
            // 
            this.tabControl.Controls.Add(this.PlayerTabPage);
            this.tabControl.Controls.Add(this.CallDispTabPage);
            this.tabControl.Controls.Add(this.FloorsTabPage);
            this.tabControl.Controls.Add(this.BackgroundTabPage);
            this.tabControl.Controls.Add(this.LogsTabPage);
            this.tabControl.Dock = System.Windows.Forms.DockStyle.Top;
            this.tabControl.Location = new System.Drawing.Point(0, 0);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            this.tabControl.Size = new System.Drawing.Size(773, 402);
            this.tabControl.TabIndex = 0;
            // 
            // PlayerTabPage
            // 
            this.PlayerTabPage.Controls.Add(this.OptionPlayerGroupBox);
            this.PlayerTabPage.Controls.Add(this.GroupPlayerTextBox);
            this.PlayerTabPage.Controls.Add(this.GroupPlayerLabel);
            this.PlayerTabPage.Location = new System.Drawing.Point(4, 22);
            this.PlayerTabPage.Name = "PlayerTabPage";
            this.PlayerTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.PlayerTabPage.Size = new System.Drawing.Size(765, 376);
            this.PlayerTabPage.TabIndex = 0;
            this.PlayerTabPage.Text = "Проигрыватель";
            this.PlayerTabPage.UseVisualStyleBackColor = true;
            // 
            // OptionPlayerGroupBox
            // 
            this.OptionPlayerGroupBox.Controls.Add(this.SchedulePlayerGroupBox);
            this.OptionPlayerGroupBox.Controls.Add(this.label4);
            this.OptionPlayerGroupBox.Controls.Add(this.msPlayerLabel);
            this.OptionPlayerGroupBox.Controls.Add(this.EnablePlayerCheckBox);
            this.OptionPlayerGroupBox.Controls.Add(this.TPlayDelayPlayerLabel);
            this.OptionPlayerGroupBox.Controls.Add(this.CounterPlayerTextBox);
            this.OptionPlayerGroupBox.Controls.Add(this.CounterPlayerLabel);
            this.OptionPlayerGroupBox.Controls.Add(this.ToTimePlayerDateTimePicker);
            this.OptionPlayerGroupBox.Controls.Add(this.ToDateTimeLabel);
            this.OptionPlayerGroupBox.Controls.Add(this.ToDatePlayerDateTimePicker);
            this.OptionPlayerGroupBox.Controls.Add(this.FromTimePlayerDateTimePicker);
            this.OptionPlayerGroupBox.Controls.Add(this.FromDateTimeLabel);
            this.OptionPlayerGroupBox.Controls.Add(this.FromDatePlayerDateTimePicker);
            this.OptionPlayerGroupBox.Controls.Add(this.PriorityPlayerTextBox);
            this.OptionPlayerGroupBox.Controls.Add(this.PriorityPlayerLabel);
            this.OptionPlayerGroupBox.Controls.Add(this.TPlayDelayPlayerTextBox);
            this.OptionPlayerGroupBox.Location = new System.Drawing.Point(8, 45);
            this.OptionPlayerGroupBox.Name = "OptionPlayerGroupBox";
            this.OptionPlayerGroupBox.Size = new System.Drawing.Size(749, 325);
            this.OptionPlayerGroupBox.TabIndex = 3;
            this.OptionPlayerGroupBox.TabStop = false;
            this.OptionPlayerGroupBox.Text = "Параметры";
            // 
            // SchedulePlayerGroupBox
            // 
            this.SchedulePlayerGroupBox.Controls.Add(this.GainLevel7PlayerLabel);
            this.SchedulePlayerGroupBox.Controls.Add(this.GainLevel6PlayerLabel);
            this.SchedulePlayerGroupBox.Controls.Add(this.GainLevel5PlayerLabel);
            this.SchedulePlayerGroupBox.Controls.Add(this.GainLevel4PlayerLabel);
            this.SchedulePlayerGroupBox.Controls.Add(this.GainLevel3PlayerLabel);
            this.SchedulePlayerGroupBox.Controls.Add(this.GainLevel2PlayerLabel);
            this.SchedulePlayerGroupBox.Controls.Add(this.GainLevel1PlayerLabel);
            this.SchedulePlayerGroupBox.Controls.Add(this.GainLevel0PlayerLabel);
            this.SchedulePlayerGroupBox.Controls.Add(this.label3);
            this.SchedulePlayerGroupBox.Controls.Add(this.label2);
            this.SchedulePlayerGroupBox.Controls.Add(this.panel1);
            this.SchedulePlayerGroupBox.Controls.Add(this.label8);
            this.SchedulePlayerGroupBox.Controls.Add(this.PeriodDay0EndTextBox);
            this.SchedulePlayerGroupBox.Controls.Add(this.PeriodDay7StartTextBox);
            this.SchedulePlayerGroupBox.Controls.Add(this.PeriodDay0StartTextBox);
            this.SchedulePlayerGroupBox.Controls.Add(this.PeriodDay7EndTextBox);
            this.SchedulePlayerGroupBox.Controls.Add(this.label1);
            this.SchedulePlayerGroupBox.Controls.Add(this.label9);
            this.SchedulePlayerGroupBox.Controls.Add(this.panel2);
            this.SchedulePlayerGroupBox.Controls.Add(this.PeriodDay6StartTextBox);
            this.SchedulePlayerGroupBox.Controls.Add(this.PeriodDay6EndTextBox);
            this.SchedulePlayerGroupBox.Controls.Add(this.label10);
            this.SchedulePlayerGroupBox.Controls.Add(this.PeriodDay1EndTextBox);
            this.SchedulePlayerGroupBox.Controls.Add(this.PeriodDay5StartTextBox);
            this.SchedulePlayerGroupBox.Controls.Add(this.PeriodDay1StartTextBox);
            this.SchedulePlayerGroupBox.Controls.Add(this.PeriodDay5EndTextBox);
            this.SchedulePlayerGroupBox.Controls.Add(this.label5);
            this.SchedulePlayerGroupBox.Controls.Add(this.label11);
            this.SchedulePlayerGroupBox.Controls.Add(this.panel3);
            this.SchedulePlayerGroupBox.Controls.Add(this.PeriodDay4StartTextBox);
            this.SchedulePlayerGroupBox.Controls.Add(this.PeriodDay4EndTextBox);
            this.SchedulePlayerGroupBox.Controls.Add(this.PeriodDay2EndTextBox);
            this.SchedulePlayerGroupBox.Controls.Add(this.PeriodDay2StartTextBox);
            this.SchedulePlayerGroupBox.Controls.Add(this.label7);
            this.SchedulePlayerGroupBox.Controls.Add(this.panel5);
            this.SchedulePlayerGroupBox.Controls.Add(this.panel4);
            this.SchedulePlayerGroupBox.Controls.Add(this.panel6);
            this.SchedulePlayerGroupBox.Controls.Add(this.label6);
            this.SchedulePlayerGroupBox.Controls.Add(this.PeriodDay3StartTextBox);
            this.SchedulePlayerGroupBox.Controls.Add(this.panel8);
            this.SchedulePlayerGroupBox.Controls.Add(this.PeriodDay3EndTextBox);
            this.SchedulePlayerGroupBox.Controls.Add(this.panel7);
            this.SchedulePlayerGroupBox.Location = new System.Drawing.Point(364, 14);
            this.SchedulePlayerGroupBox.Name = "SchedulePlayerGroupBox";
            this.SchedulePlayerGroupBox.Size = new System.Drawing.Size(381, 305);
            this.SchedulePlayerGroupBox.TabIndex = 104;
            this.SchedulePlayerGroupBox.TabStop = false;
            this.SchedulePlayerGroupBox.Text = "Расписание";
            // 
            // GainLevel7PlayerLabel
            // 
            this.GainLevel7PlayerLabel.AutoSize = true;
            this.GainLevel7PlayerLabel.Location = new System.Drawing.Point(340, 265);
            this.GainLevel7PlayerLabel.Name = "GainLevel7PlayerLabel";
            this.GainLevel7PlayerLabel.Size = new System.Drawing.Size(19, 13);
            this.GainLevel7PlayerLabel.TabIndex = 113;
            this.GainLevel7PlayerLabel.Text = "(1)";
            // 
            // GainLevel6PlayerLabel
            // 
            this.GainLevel6PlayerLabel.AutoSize = true;
            this.GainLevel6PlayerLabel.Location = new System.Drawing.Point(340, 234);
            this.GainLevel6PlayerLabel.Name = "GainLevel6PlayerLabel";
            this.GainLevel6PlayerLabel.Size = new System.Drawing.Size(19, 13);
            this.GainLevel6PlayerLabel.TabIndex = 112;
            this.GainLevel6PlayerLabel.Text = "(1)";
            // 
            // GainLevel5PlayerLabel
            // 
            this.GainLevel5PlayerLabel.AutoSize = true;
            this.GainLevel5PlayerLabel.Location = new System.Drawing.Point(340, 203);
            this.GainLevel5PlayerLabel.Name = "GainLevel5PlayerLabel";
            this.GainLevel5PlayerLabel.Size = new System.Drawing.Size(19, 13);
            this.GainLevel5PlayerLabel.TabIndex = 111;
            this.GainLevel5PlayerLabel.Text = "(1)";
            // 
            // GainLevel4PlayerLabel
            // 
            this.GainLevel4PlayerLabel.AutoSize = true;
            this.GainLevel4PlayerLabel.Location = new System.Drawing.Point(340, 172);
            this.GainLevel4PlayerLabel.Name = "GainLevel4PlayerLabel";
            this.GainLevel4PlayerLabel.Size = new System.Drawing.Size(19, 13);
            this.GainLevel4PlayerLabel.TabIndex = 110;
            this.GainLevel4PlayerLabel.Text = "(1)";
            // 
            // GainLevel3PlayerLabel
            // 
            this.GainLevel3PlayerLabel.AutoSize = true;
            this.GainLevel3PlayerLabel.Location = new System.Drawing.Point(340, 141);
            this.GainLevel3PlayerLabel.Name = "GainLevel3PlayerLabel";
            this.GainLevel3PlayerLabel.Size = new System.Drawing.Size(19, 13);
            this.GainLevel3PlayerLabel.TabIndex = 109;
            this.GainLevel3PlayerLabel.Text = "(1)";
            // 
            // GainLevel2PlayerLabel
            // 
            this.GainLevel2PlayerLabel.AutoSize = true;
            this.GainLevel2PlayerLabel.Location = new System.Drawing.Point(340, 110);
            this.GainLevel2PlayerLabel.Name = "GainLevel2PlayerLabel";
            this.GainLevel2PlayerLabel.Size = new System.Drawing.Size(19, 13);
            this.GainLevel2PlayerLabel.TabIndex = 108;
            this.GainLevel2PlayerLabel.Text = "(1)";
            // 
            // GainLevel1PlayerLabel
            // 
            this.GainLevel1PlayerLabel.AutoSize = true;
            this.GainLevel1PlayerLabel.Location = new System.Drawing.Point(340, 79);
            this.GainLevel1PlayerLabel.Name = "GainLevel1PlayerLabel";
            this.GainLevel1PlayerLabel.Size = new System.Drawing.Size(19, 13);
            this.GainLevel1PlayerLabel.TabIndex = 107;
            this.GainLevel1PlayerLabel.Text = "(1)";
            // 
            // GainLevel0PlayerLabel
            // 
            this.GainLevel0PlayerLabel.AutoSize = true;
            this.GainLevel0PlayerLabel.Location = new System.Drawing.Point(340, 48);
            this.GainLevel0PlayerLabel.Name = "GainLevel0PlayerLabel";
            this.GainLevel0PlayerLabel.Size = new System.Drawing.Size(19, 13);
            this.GainLevel0PlayerLabel.TabIndex = 106;
            this.GainLevel0PlayerLabel.Text = "(1)";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(143, 26);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(124, 13);
            this.label3.TabIndex = 105;
            this.label3.Text = "Общее усиление звука";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(11, 26);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(66, 13);
            this.label2.TabIndex = 104;
            this.label2.Text = "Период дня";
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel1.Controls.Add(this.Gain0PlayerTrackBar);
            this.panel1.Location = new System.Drawing.Point(86, 42);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(244, 28);
            this.panel1.TabIndex = 67;
            // 
            // Gain0PlayerTrackBar
            // 
            this.Gain0PlayerTrackBar.AutoSize = false;
            this.Gain0PlayerTrackBar.BackColor = System.Drawing.Color.PowderBlue;
            this.Gain0PlayerTrackBar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Gain0PlayerTrackBar.LargeChange = 0;
            this.Gain0PlayerTrackBar.Location = new System.Drawing.Point(0, 0);
            this.Gain0PlayerTrackBar.Maximum = 16;
            this.Gain0PlayerTrackBar.Minimum = 1;
            this.Gain0PlayerTrackBar.Name = "Gain0PlayerTrackBar";
            this.Gain0PlayerTrackBar.Size = new System.Drawing.Size(240, 24);
            this.Gain0PlayerTrackBar.TabIndex = 50;
            this.Gain0PlayerTrackBar.Value = 1;
            this.Gain0PlayerTrackBar.ValueChanged += new System.EventHandler(this.Gain0PlayerTrackBar_ValueChanged);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(34, 269);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(16, 13);
            this.label8.TabIndex = 103;
            this.label8.Text = "...";
            // 
            // PeriodDay0EndTextBox
            // 
            this.PeriodDay0EndTextBox.Location = new System.Drawing.Point(56, 45);
            this.PeriodDay0EndTextBox.Name = "PeriodDay0EndTextBox";
            this.PeriodDay0EndTextBox.Size = new System.Drawing.Size(24, 20);
            this.PeriodDay0EndTextBox.TabIndex = 26;
            this.PeriodDay0EndTextBox.Text = "3";
            this.PeriodDay0EndTextBox.TextChanged += new System.EventHandler(this.PeriodDay0EndTextBox_TextChanged);
            this.PeriodDay0EndTextBox.Leave += new System.EventHandler(this.PeriodDay0EndTextBox_Leave);
            // 
            // PeriodDay7StartTextBox
            // 
            this.PeriodDay7StartTextBox.Enabled = false;
            this.PeriodDay7StartTextBox.Location = new System.Drawing.Point(7, 262);
            this.PeriodDay7StartTextBox.Name = "PeriodDay7StartTextBox";
            this.PeriodDay7StartTextBox.Size = new System.Drawing.Size(24, 20);
            this.PeriodDay7StartTextBox.TabIndex = 102;
            this.PeriodDay7StartTextBox.Text = "21";
            this.PeriodDay7StartTextBox.TextChanged += new System.EventHandler(this.PeriodDay7StartTextBox_TextChanged);
            // 
            // PeriodDay0StartTextBox
            // 
            this.PeriodDay0StartTextBox.Enabled = false;
            this.PeriodDay0StartTextBox.Location = new System.Drawing.Point(7, 45);
            this.PeriodDay0StartTextBox.Name = "PeriodDay0StartTextBox";
            this.PeriodDay0StartTextBox.Size = new System.Drawing.Size(24, 20);
            this.PeriodDay0StartTextBox.TabIndex = 27;
            this.PeriodDay0StartTextBox.Text = "0";
            this.PeriodDay0StartTextBox.TextChanged += new System.EventHandler(this.PeriodDay0StartTextBox_TextChanged);
            // 
            // PeriodDay7EndTextBox
            // 
            this.PeriodDay7EndTextBox.Location = new System.Drawing.Point(56, 262);
            this.PeriodDay7EndTextBox.Name = "PeriodDay7EndTextBox";
            this.PeriodDay7EndTextBox.Size = new System.Drawing.Size(24, 20);
            this.PeriodDay7EndTextBox.TabIndex = 101;
            this.PeriodDay7EndTextBox.Text = "24";
            this.PeriodDay7EndTextBox.TextChanged += new System.EventHandler(this.PeriodDay7EndTextBox_TextChanged);
            this.PeriodDay7EndTextBox.Leave += new System.EventHandler(this.PeriodDay7EndTextBox_Leave);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(34, 52);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(16, 13);
            this.label1.TabIndex = 28;
            this.label1.Text = "...";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(34, 238);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(16, 13);
            this.label9.TabIndex = 100;
            this.label9.Text = "...";
            // 
            // panel2
            // 
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel2.Controls.Add(this.Gain1PlayerTrackBar);
            this.panel2.Controls.Add(this.trackBar5);
            this.panel2.Location = new System.Drawing.Point(86, 73);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(244, 28);
            this.panel2.TabIndex = 66;
            // 
            // Gain1PlayerTrackBar
            // 
            this.Gain1PlayerTrackBar.AutoSize = false;
            this.Gain1PlayerTrackBar.BackColor = System.Drawing.Color.PowderBlue;
            this.Gain1PlayerTrackBar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Gain1PlayerTrackBar.LargeChange = 1;
            this.Gain1PlayerTrackBar.Location = new System.Drawing.Point(0, 0);
            this.Gain1PlayerTrackBar.Maximum = 16;
            this.Gain1PlayerTrackBar.Minimum = 1;
            this.Gain1PlayerTrackBar.Name = "Gain1PlayerTrackBar";
            this.Gain1PlayerTrackBar.Size = new System.Drawing.Size(240, 24);
            this.Gain1PlayerTrackBar.TabIndex = 51;
            this.Gain1PlayerTrackBar.Value = 1;
            this.Gain1PlayerTrackBar.ValueChanged += new System.EventHandler(this.Gain1PlayerTrackBar_ValueChanged);
            // 
            // trackBar5
            // 
            this.trackBar5.AutoSize = false;
            this.trackBar5.BackColor = System.Drawing.Color.PowderBlue;
            this.trackBar5.LargeChange = 1;
            this.trackBar5.Location = new System.Drawing.Point(2, -31);
            this.trackBar5.Name = "trackBar5";
            this.trackBar5.Size = new System.Drawing.Size(380, 23);
            this.trackBar5.TabIndex = 50;
            // 
            // PeriodDay6StartTextBox
            // 
            this.PeriodDay6StartTextBox.Enabled = false;
            this.PeriodDay6StartTextBox.Location = new System.Drawing.Point(7, 231);
            this.PeriodDay6StartTextBox.Name = "PeriodDay6StartTextBox";
            this.PeriodDay6StartTextBox.Size = new System.Drawing.Size(24, 20);
            this.PeriodDay6StartTextBox.TabIndex = 99;
            this.PeriodDay6StartTextBox.Text = "18";
            this.PeriodDay6StartTextBox.TextChanged += new System.EventHandler(this.PeriodDay6StartTextBox_TextChanged);
            // 
            // PeriodDay6EndTextBox
            // 
            this.PeriodDay6EndTextBox.Location = new System.Drawing.Point(56, 231);
            this.PeriodDay6EndTextBox.Name = "PeriodDay6EndTextBox";
            this.PeriodDay6EndTextBox.Size = new System.Drawing.Size(24, 20);
            this.PeriodDay6EndTextBox.TabIndex = 98;
            this.PeriodDay6EndTextBox.Text = "21";
            this.PeriodDay6EndTextBox.TextChanged += new System.EventHandler(this.PeriodDay6EndTextBox_TextChanged);
            this.PeriodDay6EndTextBox.Leave += new System.EventHandler(this.PeriodDay6EndTextBox_Leave);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(34, 207);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(16, 13);
            this.label10.TabIndex = 97;
            this.label10.Text = "...";
            // 
            // PeriodDay1EndTextBox
            // 
            this.PeriodDay1EndTextBox.Location = new System.Drawing.Point(56, 76);
            this.PeriodDay1EndTextBox.Name = "PeriodDay1EndTextBox";
            this.PeriodDay1EndTextBox.Size = new System.Drawing.Size(24, 20);
            this.PeriodDay1EndTextBox.TabIndex = 71;
            this.PeriodDay1EndTextBox.Text = "6";
            this.PeriodDay1EndTextBox.TextChanged += new System.EventHandler(this.PeriodDay1EndTextBox_TextChanged);
            this.PeriodDay1EndTextBox.Leave += new System.EventHandler(this.PeriodDay1EndTextBox_Leave);
            // 
            // PeriodDay5StartTextBox
            // 
            this.PeriodDay5StartTextBox.Enabled = false;
            this.PeriodDay5StartTextBox.Location = new System.Drawing.Point(7, 200);
            this.PeriodDay5StartTextBox.Name = "PeriodDay5StartTextBox";
            this.PeriodDay5StartTextBox.Size = new System.Drawing.Size(24, 20);
            this.PeriodDay5StartTextBox.TabIndex = 96;
            this.PeriodDay5StartTextBox.Text = "15";
            this.PeriodDay5StartTextBox.TextChanged += new System.EventHandler(this.PeriodDay5StartTextBox_TextChanged);
            // 
            // PeriodDay1StartTextBox
            // 
            this.PeriodDay1StartTextBox.Enabled = false;
            this.PeriodDay1StartTextBox.Location = new System.Drawing.Point(7, 76);
            this.PeriodDay1StartTextBox.Name = "PeriodDay1StartTextBox";
            this.PeriodDay1StartTextBox.Size = new System.Drawing.Size(24, 20);
            this.PeriodDay1StartTextBox.TabIndex = 72;
            this.PeriodDay1StartTextBox.Text = "3";
            this.PeriodDay1StartTextBox.TextChanged += new System.EventHandler(this.PeriodDay1StartTextBox_TextChanged);
            // 
            // PeriodDay5EndTextBox
            // 
            this.PeriodDay5EndTextBox.Location = new System.Drawing.Point(56, 200);
            this.PeriodDay5EndTextBox.Name = "PeriodDay5EndTextBox";
            this.PeriodDay5EndTextBox.Size = new System.Drawing.Size(24, 20);
            this.PeriodDay5EndTextBox.TabIndex = 95;
            this.PeriodDay5EndTextBox.Text = "18";
            this.PeriodDay5EndTextBox.TextChanged += new System.EventHandler(this.PeriodDay5EndTextBox_TextChanged);
            this.PeriodDay5EndTextBox.Leave += new System.EventHandler(this.PeriodDay5EndTextBox_Leave);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(34, 83);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(16, 13);
            this.label5.TabIndex = 73;
            this.label5.Text = "...";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(34, 176);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(16, 13);
            this.label11.TabIndex = 94;
            this.label11.Text = "...";
            // 
            // panel3
            // 
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel3.Controls.Add(this.Gain2PlayerTrackBar);
            this.panel3.Location = new System.Drawing.Point(86, 104);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(244, 28);
            this.panel3.TabIndex = 76;
            // 
            // Gain2PlayerTrackBar
            // 
            this.Gain2PlayerTrackBar.AutoSize = false;
            this.Gain2PlayerTrackBar.BackColor = System.Drawing.Color.PowderBlue;
            this.Gain2PlayerTrackBar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Gain2PlayerTrackBar.LargeChange = 0;
            this.Gain2PlayerTrackBar.Location = new System.Drawing.Point(0, 0);
            this.Gain2PlayerTrackBar.Maximum = 16;
            this.Gain2PlayerTrackBar.Minimum = 1;
            this.Gain2PlayerTrackBar.Name = "Gain2PlayerTrackBar";
            this.Gain2PlayerTrackBar.Size = new System.Drawing.Size(240, 24);
            this.Gain2PlayerTrackBar.TabIndex = 50;
            this.Gain2PlayerTrackBar.Value = 1;
            this.Gain2PlayerTrackBar.ValueChanged += new System.EventHandler(this.Gain2PlayerTrackBar_ValueChanged);
            // 
            // PeriodDay4StartTextBox
            // 
            this.PeriodDay4StartTextBox.Enabled = false;
            this.PeriodDay4StartTextBox.Location = new System.Drawing.Point(7, 169);
            this.PeriodDay4StartTextBox.Name = "PeriodDay4StartTextBox";
            this.PeriodDay4StartTextBox.Size = new System.Drawing.Size(24, 20);
            this.PeriodDay4StartTextBox.TabIndex = 93;
            this.PeriodDay4StartTextBox.Text = "12";
            this.PeriodDay4StartTextBox.TextChanged += new System.EventHandler(this.PeriodDay4StartTextBox_TextChanged);
            // 
            // PeriodDay4EndTextBox
            // 
            this.PeriodDay4EndTextBox.Location = new System.Drawing.Point(56, 169);
            this.PeriodDay4EndTextBox.Name = "PeriodDay4EndTextBox";
            this.PeriodDay4EndTextBox.Size = new System.Drawing.Size(24, 20);
            this.PeriodDay4EndTextBox.TabIndex = 92;
            this.PeriodDay4EndTextBox.Text = "15";
            this.PeriodDay4EndTextBox.TextChanged += new System.EventHandler(this.PeriodDay4EndTextBox_TextChanged);
            this.PeriodDay4EndTextBox.Leave += new System.EventHandler(this.PeriodDay4EndTextBox_Leave);
            // 
            // PeriodDay2EndTextBox
            // 
            this.PeriodDay2EndTextBox.Location = new System.Drawing.Point(56, 107);
            this.PeriodDay2EndTextBox.Name = "PeriodDay2EndTextBox";
            this.PeriodDay2EndTextBox.Size = new System.Drawing.Size(24, 20);
            this.PeriodDay2EndTextBox.TabIndex = 78;
            this.PeriodDay2EndTextBox.Text = "9";
            this.PeriodDay2EndTextBox.TextChanged += new System.EventHandler(this.PeriodDay2EndTextBox_TextChanged);
            this.PeriodDay2EndTextBox.Leave += new System.EventHandler(this.PeriodDay2EndTextBox_Leave);
            // 
            // PeriodDay2StartTextBox
            // 
            this.PeriodDay2StartTextBox.Enabled = false;
            this.PeriodDay2StartTextBox.Location = new System.Drawing.Point(7, 107);
            this.PeriodDay2StartTextBox.Name = "PeriodDay2StartTextBox";
            this.PeriodDay2StartTextBox.Size = new System.Drawing.Size(24, 20);
            this.PeriodDay2StartTextBox.TabIndex = 79;
            this.PeriodDay2StartTextBox.Text = "6";
            this.PeriodDay2StartTextBox.TextChanged += new System.EventHandler(this.PeriodDay2StartTextBox_TextChanged);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(34, 114);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(16, 13);
            this.label7.TabIndex = 80;
            this.label7.Text = "...";
            // 
            // panel5
            // 
            this.panel5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel5.Controls.Add(this.Gain6PlayerTrackBar);
            this.panel5.Location = new System.Drawing.Point(86, 228);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(244, 28);
            this.panel5.TabIndex = 90;
            // 
            // Gain6PlayerTrackBar
            // 
            this.Gain6PlayerTrackBar.AutoSize = false;
            this.Gain6PlayerTrackBar.BackColor = System.Drawing.Color.PowderBlue;
            this.Gain6PlayerTrackBar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Gain6PlayerTrackBar.LargeChange = 0;
            this.Gain6PlayerTrackBar.Location = new System.Drawing.Point(0, 0);
            this.Gain6PlayerTrackBar.Maximum = 16;
            this.Gain6PlayerTrackBar.Minimum = 1;
            this.Gain6PlayerTrackBar.Name = "Gain6PlayerTrackBar";
            this.Gain6PlayerTrackBar.Size = new System.Drawing.Size(240, 24);
            this.Gain6PlayerTrackBar.TabIndex = 50;
            this.Gain6PlayerTrackBar.Value = 1;
            this.Gain6PlayerTrackBar.ValueChanged += new System.EventHandler(this.Gain6PlayerTrackBar_ValueChanged);
            // 
            // panel4
            // 
            this.panel4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel4.Controls.Add(this.Gain3PlayerTrackBar);
            this.panel4.Controls.Add(this.trackBar8);
            this.panel4.Location = new System.Drawing.Point(86, 135);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(244, 28);
            this.panel4.TabIndex = 75;
            // 
            // Gain3PlayerTrackBar
            // 
            this.Gain3PlayerTrackBar.AutoSize = false;
            this.Gain3PlayerTrackBar.BackColor = System.Drawing.Color.PowderBlue;
            this.Gain3PlayerTrackBar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Gain3PlayerTrackBar.LargeChange = 1;
            this.Gain3PlayerTrackBar.Location = new System.Drawing.Point(0, 0);
            this.Gain3PlayerTrackBar.Maximum = 16;
            this.Gain3PlayerTrackBar.Minimum = 1;
            this.Gain3PlayerTrackBar.Name = "Gain3PlayerTrackBar";
            this.Gain3PlayerTrackBar.Size = new System.Drawing.Size(240, 24);
            this.Gain3PlayerTrackBar.TabIndex = 51;
            this.Gain3PlayerTrackBar.Value = 1;
            this.Gain3PlayerTrackBar.ValueChanged += new System.EventHandler(this.Gain3PlayerTrackBar_ValueChanged);
            // 
            // trackBar8
            // 
            this.trackBar8.AutoSize = false;
            this.trackBar8.BackColor = System.Drawing.Color.PowderBlue;
            this.trackBar8.LargeChange = 1;
            this.trackBar8.Location = new System.Drawing.Point(2, -31);
            this.trackBar8.Name = "trackBar8";
            this.trackBar8.Size = new System.Drawing.Size(235, 23);
            this.trackBar8.TabIndex = 50;
            // 
            // panel6
            // 
            this.panel6.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel6.Controls.Add(this.Gain7PlayerTrackBar);
            this.panel6.Controls.Add(this.trackBar11);
            this.panel6.Location = new System.Drawing.Point(86, 259);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(244, 28);
            this.panel6.TabIndex = 89;
            // 
            // Gain7PlayerTrackBar
            // 
            this.Gain7PlayerTrackBar.AutoSize = false;
            this.Gain7PlayerTrackBar.BackColor = System.Drawing.Color.PowderBlue;
            this.Gain7PlayerTrackBar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Gain7PlayerTrackBar.LargeChange = 1;
            this.Gain7PlayerTrackBar.Location = new System.Drawing.Point(0, 0);
            this.Gain7PlayerTrackBar.Maximum = 16;
            this.Gain7PlayerTrackBar.Minimum = 1;
            this.Gain7PlayerTrackBar.Name = "Gain7PlayerTrackBar";
            this.Gain7PlayerTrackBar.Size = new System.Drawing.Size(240, 24);
            this.Gain7PlayerTrackBar.TabIndex = 51;
            this.Gain7PlayerTrackBar.Value = 1;
            this.Gain7PlayerTrackBar.ValueChanged += new System.EventHandler(this.Gain7PlayerTrackBar_ValueChanged);
            // 
            // trackBar11
            // 
            this.trackBar11.AutoSize = false;
            this.trackBar11.BackColor = System.Drawing.Color.PowderBlue;
            this.trackBar11.LargeChange = 1;
            this.trackBar11.Location = new System.Drawing.Point(2, -31);
            this.trackBar11.Name = "trackBar11";
            this.trackBar11.Size = new System.Drawing.Size(380, 23);
            this.trackBar11.TabIndex = 50;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(34, 145);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(16, 13);
            this.label6.TabIndex = 87;
            this.label6.Text = "...";
            // 
            // PeriodDay3StartTextBox
            // 
            this.PeriodDay3StartTextBox.Enabled = false;
            this.PeriodDay3StartTextBox.Location = new System.Drawing.Point(7, 138);
            this.PeriodDay3StartTextBox.Name = "PeriodDay3StartTextBox";
            this.PeriodDay3StartTextBox.Size = new System.Drawing.Size(24, 20);
            this.PeriodDay3StartTextBox.TabIndex = 86;
            this.PeriodDay3StartTextBox.Text = "9";
            this.PeriodDay3StartTextBox.TextChanged += new System.EventHandler(this.PeriodDay3StartTextBox_TextChanged);
            // 
            // panel8
            // 
            this.panel8.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel8.Controls.Add(this.Gain5PlayerTrackBar);
            this.panel8.Controls.Add(this.trackBar14);
            this.panel8.Location = new System.Drawing.Point(86, 197);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(244, 28);
            this.panel8.TabIndex = 82;
            // 
            // Gain5PlayerTrackBar
            // 
            this.Gain5PlayerTrackBar.AutoSize = false;
            this.Gain5PlayerTrackBar.BackColor = System.Drawing.Color.PowderBlue;
            this.Gain5PlayerTrackBar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Gain5PlayerTrackBar.LargeChange = 1;
            this.Gain5PlayerTrackBar.Location = new System.Drawing.Point(0, 0);
            this.Gain5PlayerTrackBar.Maximum = 16;
            this.Gain5PlayerTrackBar.Minimum = 1;
            this.Gain5PlayerTrackBar.Name = "Gain5PlayerTrackBar";
            this.Gain5PlayerTrackBar.Size = new System.Drawing.Size(240, 24);
            this.Gain5PlayerTrackBar.TabIndex = 51;
            this.Gain5PlayerTrackBar.Value = 1;
            this.Gain5PlayerTrackBar.ValueChanged += new System.EventHandler(this.Gain5PlayerTrackBar_ValueChanged);
            // 
            // trackBar14
            // 
            this.trackBar14.AutoSize = false;
            this.trackBar14.BackColor = System.Drawing.Color.PowderBlue;
            this.trackBar14.LargeChange = 1;
            this.trackBar14.Location = new System.Drawing.Point(2, -31);
            this.trackBar14.Name = "trackBar14";
            this.trackBar14.Size = new System.Drawing.Size(380, 23);
            this.trackBar14.TabIndex = 50;
            // 
            // PeriodDay3EndTextBox
            // 
            this.PeriodDay3EndTextBox.Location = new System.Drawing.Point(56, 138);
            this.PeriodDay3EndTextBox.Name = "PeriodDay3EndTextBox";
            this.PeriodDay3EndTextBox.Size = new System.Drawing.Size(24, 20);
            this.PeriodDay3EndTextBox.TabIndex = 85;
            this.PeriodDay3EndTextBox.Text = "12";
            this.PeriodDay3EndTextBox.TextChanged += new System.EventHandler(this.PeriodDay3EndTextBox_TextChanged);
            this.PeriodDay3EndTextBox.Leave += new System.EventHandler(this.PeriodDay3EndTextBox_Leave);
            // 
            // panel7
            // 
            this.panel7.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel7.Controls.Add(this.Gain4PlayerTrackBar);
            this.panel7.Location = new System.Drawing.Point(86, 166);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(244, 28);
            this.panel7.TabIndex = 83;
            // 
            // Gain4PlayerTrackBar
            // 
            this.Gain4PlayerTrackBar.AutoSize = false;
            this.Gain4PlayerTrackBar.BackColor = System.Drawing.Color.PowderBlue;
            this.Gain4PlayerTrackBar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Gain4PlayerTrackBar.LargeChange = 0;
            this.Gain4PlayerTrackBar.Location = new System.Drawing.Point(0, 0);
            this.Gain4PlayerTrackBar.Maximum = 16;
            this.Gain4PlayerTrackBar.Minimum = 1;
            this.Gain4PlayerTrackBar.Name = "Gain4PlayerTrackBar";
            this.Gain4PlayerTrackBar.Size = new System.Drawing.Size(240, 24);
            this.Gain4PlayerTrackBar.TabIndex = 50;
            this.Gain4PlayerTrackBar.Value = 1;
            this.Gain4PlayerTrackBar.ValueChanged += new System.EventHandler(this.Gain4PlayerTrackBar_ValueChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(26, 328);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(136, 13);
            this.label4.TabIndex = 65;
            this.label4.Text = "Общий уровень усиления";
            // 
            // msPlayerLabel
            // 
            this.msPlayerLabel.AutoSize = true;
            this.msPlayerLabel.Location = new System.Drawing.Point(216, 155);
            this.msPlayerLabel.Name = "msPlayerLabel";
            this.msPlayerLabel.Size = new System.Drawing.Size(68, 13);
            this.msPlayerLabel.TabIndex = 25;
            this.msPlayerLabel.Text = "(тик 100 мс)";
            // 
            // EnablePlayerCheckBox
            // 
            this.EnablePlayerCheckBox.AutoSize = true;
            this.EnablePlayerCheckBox.Location = new System.Drawing.Point(24, 30);
            this.EnablePlayerCheckBox.Name = "EnablePlayerCheckBox";
            this.EnablePlayerCheckBox.Size = new System.Drawing.Size(75, 17);
            this.EnablePlayerCheckBox.TabIndex = 12;
            this.EnablePlayerCheckBox.Text = "Включить";
            this.EnablePlayerCheckBox.UseVisualStyleBackColor = true;
            this.EnablePlayerCheckBox.CheckedChanged += new System.EventHandler(this.EnablePlayerCheckBox_CheckedChanged);
            // 
            // TPlayDelayPlayerLabel
            // 
            this.TPlayDelayPlayerLabel.AutoSize = true;
            this.TPlayDelayPlayerLabel.Location = new System.Drawing.Point(21, 155);
            this.TPlayDelayPlayerLabel.Name = "TPlayDelayPlayerLabel";
            this.TPlayDelayPlayerLabel.Size = new System.Drawing.Size(94, 13);
            this.TPlayDelayPlayerLabel.TabIndex = 21;
            this.TPlayDelayPlayerLabel.Text = "Задержка воспр.";
            // 
            // CounterPlayerTextBox
            // 
            this.CounterPlayerTextBox.Location = new System.Drawing.Point(161, 128);
            this.CounterPlayerTextBox.Name = "CounterPlayerTextBox";
            this.CounterPlayerTextBox.Size = new System.Drawing.Size(49, 20);
            this.CounterPlayerTextBox.TabIndex = 14;
            this.CounterPlayerTextBox.Text = "0";
            // 
            // CounterPlayerLabel
            // 
            this.CounterPlayerLabel.AutoSize = true;
            this.CounterPlayerLabel.Location = new System.Drawing.Point(21, 131);
            this.CounterPlayerLabel.Name = "CounterPlayerLabel";
            this.CounterPlayerLabel.Size = new System.Drawing.Size(91, 13);
            this.CounterPlayerLabel.TabIndex = 13;
            this.CounterPlayerLabel.Text = "Кол-во запусков";
            // 
            // ToTimePlayerDateTimePicker
            // 
            this.ToTimePlayerDateTimePicker.CustomFormat = "HH:mm:ss";
            this.ToTimePlayerDateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.ToTimePlayerDateTimePicker.Location = new System.Drawing.Point(260, 104);
            this.ToTimePlayerDateTimePicker.Name = "ToTimePlayerDateTimePicker";
            this.ToTimePlayerDateTimePicker.ShowUpDown = true;
            this.ToTimePlayerDateTimePicker.Size = new System.Drawing.Size(80, 20);
            this.ToTimePlayerDateTimePicker.TabIndex = 10;
            this.ToTimePlayerDateTimePicker.ValueChanged += new System.EventHandler(this.ToTimePlayerDateTimePicker_ValueChanged);
            // 
            // ToDateTimeLabel
            // 
            this.ToDateTimeLabel.AutoSize = true;
            this.ToDateTimeLabel.Location = new System.Drawing.Point(21, 107);
            this.ToDateTimeLabel.Name = "ToDateTimeLabel";
            this.ToDateTimeLabel.Size = new System.Drawing.Size(102, 13);
            this.ToDateTimeLabel.TabIndex = 9;
            this.ToDateTimeLabel.Text = "Окончание работы";
            // 
            // ToDatePlayerDateTimePicker
            // 
            this.ToDatePlayerDateTimePicker.CustomFormat = "dd.MM.yyyy";
            this.ToDatePlayerDateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.ToDatePlayerDateTimePicker.Location = new System.Drawing.Point(161, 104);
            this.ToDatePlayerDateTimePicker.Name = "ToDatePlayerDateTimePicker";
            this.ToDatePlayerDateTimePicker.Size = new System.Drawing.Size(93, 20);
            this.ToDatePlayerDateTimePicker.TabIndex = 8;
            this.ToDatePlayerDateTimePicker.ValueChanged += new System.EventHandler(this.ToDatePlayerDateTimePicker_ValueChanged);
            // 
            // FromTimePlayerDateTimePicker
            // 
            this.FromTimePlayerDateTimePicker.CustomFormat = "HH:mm:ss";
            this.FromTimePlayerDateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.FromTimePlayerDateTimePicker.Location = new System.Drawing.Point(260, 80);
            this.FromTimePlayerDateTimePicker.Name = "FromTimePlayerDateTimePicker";
            this.FromTimePlayerDateTimePicker.ShowUpDown = true;
            this.FromTimePlayerDateTimePicker.Size = new System.Drawing.Size(80, 20);
            this.FromTimePlayerDateTimePicker.TabIndex = 7;
            this.FromTimePlayerDateTimePicker.ValueChanged += new System.EventHandler(this.FromTimePlayerDateTimePicker_ValueChanged);
            // 
            // FromDateTimeLabel
            // 
            this.FromDateTimeLabel.AutoSize = true;
            this.FromDateTimeLabel.Location = new System.Drawing.Point(21, 83);
            this.FromDateTimeLabel.Name = "FromDateTimeLabel";
            this.FromDateTimeLabel.Size = new System.Drawing.Size(84, 13);
            this.FromDateTimeLabel.TabIndex = 6;
            this.FromDateTimeLabel.Text = "Начало работы";
            // 
            // FromDatePlayerDateTimePicker
            // 
            this.FromDatePlayerDateTimePicker.CustomFormat = "dd.MM.yyyy";
            this.FromDatePlayerDateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.FromDatePlayerDateTimePicker.Location = new System.Drawing.Point(161, 80);
            this.FromDatePlayerDateTimePicker.Name = "FromDatePlayerDateTimePicker";
            this.FromDatePlayerDateTimePicker.Size = new System.Drawing.Size(93, 20);
            this.FromDatePlayerDateTimePicker.TabIndex = 5;
            this.FromDatePlayerDateTimePicker.ValueChanged += new System.EventHandler(this.FromDatePlayerDateTimePicker_ValueChanged);
            // 
            // PriorityPlayerTextBox
            // 
            this.PriorityPlayerTextBox.Enabled = false;
            this.PriorityPlayerTextBox.Location = new System.Drawing.Point(161, 56);
            this.PriorityPlayerTextBox.Name = "PriorityPlayerTextBox";
            this.PriorityPlayerTextBox.Size = new System.Drawing.Size(49, 20);
            this.PriorityPlayerTextBox.TabIndex = 4;
            this.PriorityPlayerTextBox.Text = "99";
            // 
            // PriorityPlayerLabel
            // 
            this.PriorityPlayerLabel.AutoSize = true;
            this.PriorityPlayerLabel.Location = new System.Drawing.Point(21, 59);
            this.PriorityPlayerLabel.Name = "PriorityPlayerLabel";
            this.PriorityPlayerLabel.Size = new System.Drawing.Size(61, 13);
            this.PriorityPlayerLabel.TabIndex = 4;
            this.PriorityPlayerLabel.Text = "Приоритет";
            // 
            // TPlayDelayPlayerTextBox
            // 
            this.TPlayDelayPlayerTextBox.Location = new System.Drawing.Point(161, 152);
            this.TPlayDelayPlayerTextBox.Name = "TPlayDelayPlayerTextBox";
            this.TPlayDelayPlayerTextBox.Size = new System.Drawing.Size(49, 20);
            this.TPlayDelayPlayerTextBox.TabIndex = 22;
            this.TPlayDelayPlayerTextBox.Text = "0";
            this.TPlayDelayPlayerTextBox.TextChanged += new System.EventHandler(this.TPlayDelayPlayerTextBox_TextChanged);
            // 
            // GroupPlayerTextBox
            // 
            this.GroupPlayerTextBox.Enabled = false;
            this.GroupPlayerTextBox.Location = new System.Drawing.Point(60, 17);
            this.GroupPlayerTextBox.Name = "GroupPlayerTextBox";
            this.GroupPlayerTextBox.Size = new System.Drawing.Size(49, 20);
            this.GroupPlayerTextBox.TabIndex = 2;
            this.GroupPlayerTextBox.Text = "99";
            // 
            // GroupPlayerLabel
            // 
            this.GroupPlayerLabel.AutoSize = true;
            this.GroupPlayerLabel.Location = new System.Drawing.Point(10, 20);
            this.GroupPlayerLabel.Name = "GroupPlayerLabel";
            this.GroupPlayerLabel.Size = new System.Drawing.Size(42, 13);
            this.GroupPlayerLabel.TabIndex = 1;
            this.GroupPlayerLabel.Text = "Группа";
            // 
            // CallDispTabPage
            // 
            this.CallDispTabPage.Controls.Add(this.OptionsCallDispGroupBox);
            this.CallDispTabPage.Controls.Add(this.GroupCallDispTextBox);
            this.CallDispTabPage.Controls.Add(this.GroupCallDispLabel);
            this.CallDispTabPage.Location = new System.Drawing.Point(4, 22);
            this.CallDispTabPage.Name = "CallDispTabPage";
            this.CallDispTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.CallDispTabPage.Size = new System.Drawing.Size(765, 376);
            this.CallDispTabPage.TabIndex = 1;
            this.CallDispTabPage.Text = "Вызов диспетчера";
            this.CallDispTabPage.UseVisualStyleBackColor = true;
            // 
            // OptionsCallDispGroupBox
            // 
            this.OptionsCallDispGroupBox.Controls.Add(this.GainLevelCallDispLabel);
            this.OptionsCallDispGroupBox.Controls.Add(this.Language2CallDispComboBox);
            this.OptionsCallDispGroupBox.Controls.Add(this.Language1CallDispComboBox);
            this.OptionsCallDispGroupBox.Controls.Add(this.RepeatMsgCallDispComboBox);
            this.OptionsCallDispGroupBox.Controls.Add(this.NumPlayMessageCallDispLabel);
            this.OptionsCallDispGroupBox.Controls.Add(this.NumPlayMesCallDispComboBox);
            this.OptionsCallDispGroupBox.Controls.Add(this.Message01CallDispLabel);
            this.OptionsCallDispGroupBox.Controls.Add(this.Message00CallDispLabel);
            this.OptionsCallDispGroupBox.Controls.Add(this.Message01CallDispTextBox);
            this.OptionsCallDispGroupBox.Controls.Add(this.Message00CallDispTextBox);
            this.OptionsCallDispGroupBox.Controls.Add(this.GainLeftCallDispPanel);
            this.OptionsCallDispGroupBox.Controls.Add(this.GainCallDispLabel);
            this.OptionsCallDispGroupBox.Controls.Add(this.ms100CallDispLabel);
            this.OptionsCallDispGroupBox.Controls.Add(this.msCallDispLabel);
            this.OptionsCallDispGroupBox.Controls.Add(this.FolderCallDispTextBox);
            this.OptionsCallDispGroupBox.Controls.Add(this.FolderCallDispLabel);
            this.OptionsCallDispGroupBox.Controls.Add(this.Language2CallDispLabel);
            this.OptionsCallDispGroupBox.Controls.Add(this.Language1CallDispLabel);
            this.OptionsCallDispGroupBox.Controls.Add(this.TPauseMsgCallDispTextBox);
            this.OptionsCallDispGroupBox.Controls.Add(this.TPauseCallDispLabel);
            this.OptionsCallDispGroupBox.Controls.Add(this.RepeatMsgCallDispLabel);
            this.OptionsCallDispGroupBox.Controls.Add(this.TPlayDelayCallDispTextBox);
            this.OptionsCallDispGroupBox.Controls.Add(this.TPlayDelayCallDispLabel);
            this.OptionsCallDispGroupBox.Controls.Add(this.CounterCallDispTextBox);
            this.OptionsCallDispGroupBox.Controls.Add(this.CounterCallDispLabel);
            this.OptionsCallDispGroupBox.Controls.Add(this.EnableCallDispCheckBox);
            this.OptionsCallDispGroupBox.Controls.Add(this.ToTimeCallDispDateTimePicker);
            this.OptionsCallDispGroupBox.Controls.Add(this.ToDateTimeCallDispLabel);
            this.OptionsCallDispGroupBox.Controls.Add(this.ToDateCallDispDateTimePicker);
            this.OptionsCallDispGroupBox.Controls.Add(this.FromTimeCallDispDateTimePicker);
            this.OptionsCallDispGroupBox.Controls.Add(this.FromDateTimeCallDispLabel);
            this.OptionsCallDispGroupBox.Controls.Add(this.FromDateCallDispDateTimePicker);
            this.OptionsCallDispGroupBox.Controls.Add(this.PriorityCallDispTextBox);
            this.OptionsCallDispGroupBox.Controls.Add(this.PriorityCallDispLabel);
            this.OptionsCallDispGroupBox.Location = new System.Drawing.Point(8, 45);
            this.OptionsCallDispGroupBox.Name = "OptionsCallDispGroupBox";
            this.OptionsCallDispGroupBox.Size = new System.Drawing.Size(749, 325);
            this.OptionsCallDispGroupBox.TabIndex = 5;
            this.OptionsCallDispGroupBox.TabStop = false;
            this.OptionsCallDispGroupBox.Text = "Параметры";
            // 
            // GainLevelCallDispLabel
            // 
            this.GainLevelCallDispLabel.AutoSize = true;
            this.GainLevelCallDispLabel.Location = new System.Drawing.Point(346, 296);
            this.GainLevelCallDispLabel.Name = "GainLevelCallDispLabel";
            this.GainLevelCallDispLabel.Size = new System.Drawing.Size(19, 13);
            this.GainLevelCallDispLabel.TabIndex = 107;
            this.GainLevelCallDispLabel.Text = "(1)";
            // 
            // Language2CallDispComboBox
            // 
            this.Language2CallDispComboBox.BackColor = System.Drawing.SystemColors.Control;
            this.Language2CallDispComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Language2CallDispComboBox.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Language2CallDispComboBox.FormattingEnabled = true;
            this.Language2CallDispComboBox.Location = new System.Drawing.Point(161, 248);
            this.Language2CallDispComboBox.Name = "Language2CallDispComboBox";
            this.Language2CallDispComboBox.Size = new System.Drawing.Size(121, 21);
            this.Language2CallDispComboBox.TabIndex = 65;
            this.Language2CallDispComboBox.SelectedIndexChanged += new System.EventHandler(this.Language2CallDispComboBox_SelectedIndexChanged);
            // 
            // Language1CallDispComboBox
            // 
            this.Language1CallDispComboBox.BackColor = System.Drawing.SystemColors.Control;
            this.Language1CallDispComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Language1CallDispComboBox.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Language1CallDispComboBox.FormattingEnabled = true;
            this.Language1CallDispComboBox.Location = new System.Drawing.Point(161, 224);
            this.Language1CallDispComboBox.Name = "Language1CallDispComboBox";
            this.Language1CallDispComboBox.Size = new System.Drawing.Size(121, 21);
            this.Language1CallDispComboBox.TabIndex = 64;
            this.Language1CallDispComboBox.SelectedIndexChanged += new System.EventHandler(this.Language1CallDispComboBox_SelectedIndexChanged);
            // 
            // RepeatMsgCallDispComboBox
            // 
            this.RepeatMsgCallDispComboBox.BackColor = System.Drawing.SystemColors.Control;
            this.RepeatMsgCallDispComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.RepeatMsgCallDispComboBox.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.RepeatMsgCallDispComboBox.FormattingEnabled = true;
            this.RepeatMsgCallDispComboBox.Location = new System.Drawing.Point(161, 176);
            this.RepeatMsgCallDispComboBox.Name = "RepeatMsgCallDispComboBox";
            this.RepeatMsgCallDispComboBox.Size = new System.Drawing.Size(49, 21);
            this.RepeatMsgCallDispComboBox.TabIndex = 63;
            this.RepeatMsgCallDispComboBox.SelectedIndexChanged += new System.EventHandler(this.RepeatMsgCallDispComboBox_SelectedIndexChanged);
            // 
            // NumPlayMessageCallDispLabel
            // 
            this.NumPlayMessageCallDispLabel.AutoSize = true;
            this.NumPlayMessageCallDispLabel.Location = new System.Drawing.Point(362, 83);
            this.NumPlayMessageCallDispLabel.Name = "NumPlayMessageCallDispLabel";
            this.NumPlayMessageCallDispLabel.Size = new System.Drawing.Size(101, 13);
            this.NumPlayMessageCallDispLabel.TabIndex = 61;
            this.NumPlayMessageCallDispLabel.Text = "Номер сообщения";
            // 
            // NumPlayMesCallDispComboBox
            // 
            this.NumPlayMesCallDispComboBox.BackColor = System.Drawing.SystemColors.Control;
            this.NumPlayMesCallDispComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.NumPlayMesCallDispComboBox.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.NumPlayMesCallDispComboBox.FormattingEnabled = true;
            this.NumPlayMesCallDispComboBox.Location = new System.Drawing.Point(465, 79);
            this.NumPlayMesCallDispComboBox.Name = "NumPlayMesCallDispComboBox";
            this.NumPlayMesCallDispComboBox.Size = new System.Drawing.Size(121, 21);
            this.NumPlayMesCallDispComboBox.TabIndex = 60;
            this.NumPlayMesCallDispComboBox.SelectedIndexChanged += new System.EventHandler(this.NumPlayMesCallDispComboBox_SelectedIndexChanged);
            // 
            // Message01CallDispLabel
            // 
            this.Message01CallDispLabel.AutoSize = true;
            this.Message01CallDispLabel.Location = new System.Drawing.Point(362, 131);
            this.Message01CallDispLabel.Name = "Message01CallDispLabel";
            this.Message01CallDispLabel.Size = new System.Drawing.Size(74, 13);
            this.Message01CallDispLabel.TabIndex = 59;
            this.Message01CallDispLabel.Text = "Сообщение 2";
            // 
            // Message00CallDispLabel
            // 
            this.Message00CallDispLabel.AutoSize = true;
            this.Message00CallDispLabel.Location = new System.Drawing.Point(362, 107);
            this.Message00CallDispLabel.Name = "Message00CallDispLabel";
            this.Message00CallDispLabel.Size = new System.Drawing.Size(74, 13);
            this.Message00CallDispLabel.TabIndex = 58;
            this.Message00CallDispLabel.Text = "Сообщение 1";
            // 
            // Message01CallDispTextBox
            // 
            this.Message01CallDispTextBox.BackColor = System.Drawing.SystemColors.ControlDark;
            this.Message01CallDispTextBox.Location = new System.Drawing.Point(465, 128);
            this.Message01CallDispTextBox.Name = "Message01CallDispTextBox";
            this.Message01CallDispTextBox.Size = new System.Drawing.Size(121, 20);
            this.Message01CallDispTextBox.TabIndex = 57;
            this.Message01CallDispTextBox.Text = "0";
            this.Message01CallDispTextBox.TextChanged += new System.EventHandler(this.Message01CallDispTextBox_TextChanged);
            // 
            // Message00CallDispTextBox
            // 
            this.Message00CallDispTextBox.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
            this.Message00CallDispTextBox.Location = new System.Drawing.Point(465, 104);
            this.Message00CallDispTextBox.Name = "Message00CallDispTextBox";
            this.Message00CallDispTextBox.Size = new System.Drawing.Size(121, 20);
            this.Message00CallDispTextBox.TabIndex = 56;
            this.Message00CallDispTextBox.Text = "0";
            this.Message00CallDispTextBox.TextChanged += new System.EventHandler(this.Message00CallDispTextBox_TextChanged);
            // 
            // GainLeftCallDispPanel
            // 
            this.GainLeftCallDispPanel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.GainLeftCallDispPanel.Controls.Add(this.GainCallDispTrackBar);
            this.GainLeftCallDispPanel.Location = new System.Drawing.Point(129, 291);
            this.GainLeftCallDispPanel.Name = "GainLeftCallDispPanel";
            this.GainLeftCallDispPanel.Size = new System.Drawing.Size(211, 28);
            this.GainLeftCallDispPanel.TabIndex = 54;
            // 
            // GainCallDispTrackBar
            // 
            this.GainCallDispTrackBar.AutoSize = false;
            this.GainCallDispTrackBar.BackColor = System.Drawing.Color.PowderBlue;
            this.GainCallDispTrackBar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GainCallDispTrackBar.LargeChange = 0;
            this.GainCallDispTrackBar.Location = new System.Drawing.Point(0, 0);
            this.GainCallDispTrackBar.Maximum = 16;
            this.GainCallDispTrackBar.Minimum = 1;
            this.GainCallDispTrackBar.Name = "GainCallDispTrackBar";
            this.GainCallDispTrackBar.Size = new System.Drawing.Size(207, 24);
            this.GainCallDispTrackBar.TabIndex = 50;
            this.GainCallDispTrackBar.Value = 1;
            this.GainCallDispTrackBar.ValueChanged += new System.EventHandler(this.GainCallDispTrackBar_ValueChanged);
            // 
            // GainCallDispLabel
            // 
            this.GainCallDispLabel.AutoSize = true;
            this.GainCallDispLabel.Location = new System.Drawing.Point(22, 296);
            this.GainCallDispLabel.Name = "GainCallDispLabel";
            this.GainCallDispLabel.Size = new System.Drawing.Size(89, 13);
            this.GainCallDispLabel.TabIndex = 52;
            this.GainCallDispLabel.Text = "Усиление звука";
            // 
            // ms100CallDispLabel
            // 
            this.ms100CallDispLabel.AutoSize = true;
            this.ms100CallDispLabel.Location = new System.Drawing.Point(216, 203);
            this.ms100CallDispLabel.Name = "ms100CallDispLabel";
            this.ms100CallDispLabel.Size = new System.Drawing.Size(68, 13);
            this.ms100CallDispLabel.TabIndex = 49;
            this.ms100CallDispLabel.Text = "(тик 100 мс)";
            // 
            // msCallDispLabel
            // 
            this.msCallDispLabel.AutoSize = true;
            this.msCallDispLabel.Location = new System.Drawing.Point(216, 155);
            this.msCallDispLabel.Name = "msCallDispLabel";
            this.msCallDispLabel.Size = new System.Drawing.Size(68, 13);
            this.msCallDispLabel.TabIndex = 48;
            this.msCallDispLabel.Text = "(тик 100 мс)";
            // 
            // FolderCallDispTextBox
            // 
            this.FolderCallDispTextBox.Enabled = false;
            this.FolderCallDispTextBox.Location = new System.Drawing.Point(490, 22);
            this.FolderCallDispTextBox.Name = "FolderCallDispTextBox";
            this.FolderCallDispTextBox.Size = new System.Drawing.Size(121, 20);
            this.FolderCallDispTextBox.TabIndex = 42;
            this.FolderCallDispTextBox.Text = "10_CALL_DISP";
            // 
            // FolderCallDispLabel
            // 
            this.FolderCallDispLabel.AutoSize = true;
            this.FolderCallDispLabel.Location = new System.Drawing.Point(362, 25);
            this.FolderCallDispLabel.Name = "FolderCallDispLabel";
            this.FolderCallDispLabel.Size = new System.Drawing.Size(122, 13);
            this.FolderCallDispLabel.TabIndex = 41;
            this.FolderCallDispLabel.Text = "Папка с сообщениями";
            // 
            // Language2CallDispLabel
            // 
            this.Language2CallDispLabel.AutoSize = true;
            this.Language2CallDispLabel.Location = new System.Drawing.Point(21, 251);
            this.Language2CallDispLabel.Name = "Language2CallDispLabel";
            this.Language2CallDispLabel.Size = new System.Drawing.Size(132, 13);
            this.Language2CallDispLabel.TabIndex = 38;
            this.Language2CallDispLabel.Text = "Второй язык сообщений";
            // 
            // Language1CallDispLabel
            // 
            this.Language1CallDispLabel.AutoSize = true;
            this.Language1CallDispLabel.Location = new System.Drawing.Point(21, 227);
            this.Language1CallDispLabel.Name = "Language1CallDispLabel";
            this.Language1CallDispLabel.Size = new System.Drawing.Size(136, 13);
            this.Language1CallDispLabel.TabIndex = 37;
            this.Language1CallDispLabel.Text = "Первый язык сообщений";
            // 
            // TPauseMsgCallDispTextBox
            // 
            this.TPauseMsgCallDispTextBox.Location = new System.Drawing.Point(161, 200);
            this.TPauseMsgCallDispTextBox.Name = "TPauseMsgCallDispTextBox";
            this.TPauseMsgCallDispTextBox.Size = new System.Drawing.Size(49, 20);
            this.TPauseMsgCallDispTextBox.TabIndex = 36;
            this.TPauseMsgCallDispTextBox.Text = "0";
            this.TPauseMsgCallDispTextBox.TextChanged += new System.EventHandler(this.TPauseMsgCallDispTextBox_TextChanged);
            // 
            // TPauseCallDispLabel
            // 
            this.TPauseCallDispLabel.AutoSize = true;
            this.TPauseCallDispLabel.Location = new System.Drawing.Point(21, 203);
            this.TPauseCallDispLabel.Name = "TPauseCallDispLabel";
            this.TPauseCallDispLabel.Size = new System.Drawing.Size(132, 13);
            this.TPauseCallDispLabel.TabIndex = 35;
            this.TPauseCallDispLabel.Text = "Пауза между повторами";
            // 
            // RepeatMsgCallDispLabel
            // 
            this.RepeatMsgCallDispLabel.AutoSize = true;
            this.RepeatMsgCallDispLabel.Location = new System.Drawing.Point(21, 179);
            this.RepeatMsgCallDispLabel.Name = "RepeatMsgCallDispLabel";
            this.RepeatMsgCallDispLabel.Size = new System.Drawing.Size(89, 13);
            this.RepeatMsgCallDispLabel.TabIndex = 33;
            this.RepeatMsgCallDispLabel.Text = "Число повторов";
            // 
            // TPlayDelayCallDispTextBox
            // 
            this.TPlayDelayCallDispTextBox.Location = new System.Drawing.Point(161, 152);
            this.TPlayDelayCallDispTextBox.Name = "TPlayDelayCallDispTextBox";
            this.TPlayDelayCallDispTextBox.Size = new System.Drawing.Size(49, 20);
            this.TPlayDelayCallDispTextBox.TabIndex = 22;
            this.TPlayDelayCallDispTextBox.Text = "0";
            this.TPlayDelayCallDispTextBox.TextChanged += new System.EventHandler(this.TPlayDelayCallDispTextBox_TextChanged);
            // 
            // TPlayDelayCallDispLabel
            // 
            this.TPlayDelayCallDispLabel.AutoSize = true;
            this.TPlayDelayCallDispLabel.Location = new System.Drawing.Point(21, 155);
            this.TPlayDelayCallDispLabel.Name = "TPlayDelayCallDispLabel";
            this.TPlayDelayCallDispLabel.Size = new System.Drawing.Size(94, 13);
            this.TPlayDelayCallDispLabel.TabIndex = 21;
            this.TPlayDelayCallDispLabel.Text = "Задержка воспр.";
            // 
            // CounterCallDispTextBox
            // 
            this.CounterCallDispTextBox.Location = new System.Drawing.Point(161, 128);
            this.CounterCallDispTextBox.Name = "CounterCallDispTextBox";
            this.CounterCallDispTextBox.Size = new System.Drawing.Size(49, 20);
            this.CounterCallDispTextBox.TabIndex = 14;
            this.CounterCallDispTextBox.Text = "0xFFFF";
            // 
            // CounterCallDispLabel
            // 
            this.CounterCallDispLabel.AutoSize = true;
            this.CounterCallDispLabel.Location = new System.Drawing.Point(21, 131);
            this.CounterCallDispLabel.Name = "CounterCallDispLabel";
            this.CounterCallDispLabel.Size = new System.Drawing.Size(91, 13);
            this.CounterCallDispLabel.TabIndex = 13;
            this.CounterCallDispLabel.Text = "Кол-во запусков";
            // 
            // EnableCallDispCheckBox
            // 
            this.EnableCallDispCheckBox.AutoSize = true;
            this.EnableCallDispCheckBox.Location = new System.Drawing.Point(24, 30);
            this.EnableCallDispCheckBox.Name = "EnableCallDispCheckBox";
            this.EnableCallDispCheckBox.Size = new System.Drawing.Size(75, 17);
            this.EnableCallDispCheckBox.TabIndex = 12;
            this.EnableCallDispCheckBox.Text = "Включить";
            this.EnableCallDispCheckBox.UseVisualStyleBackColor = true;
            this.EnableCallDispCheckBox.CheckedChanged += new System.EventHandler(this.EnableCallDispCheckBox_CheckedChanged);
            // 
            // ToTimeCallDispDateTimePicker
            // 
            this.ToTimeCallDispDateTimePicker.CustomFormat = "HH:mm:ss";
            this.ToTimeCallDispDateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.ToTimeCallDispDateTimePicker.Location = new System.Drawing.Point(260, 104);
            this.ToTimeCallDispDateTimePicker.Name = "ToTimeCallDispDateTimePicker";
            this.ToTimeCallDispDateTimePicker.ShowUpDown = true;
            this.ToTimeCallDispDateTimePicker.Size = new System.Drawing.Size(80, 20);
            this.ToTimeCallDispDateTimePicker.TabIndex = 10;
            this.ToTimeCallDispDateTimePicker.ValueChanged += new System.EventHandler(this.ToTimeCallDispDateTimePicker_ValueChanged);
            // 
            // ToDateTimeCallDispLabel
            // 
            this.ToDateTimeCallDispLabel.AutoSize = true;
            this.ToDateTimeCallDispLabel.Location = new System.Drawing.Point(21, 107);
            this.ToDateTimeCallDispLabel.Name = "ToDateTimeCallDispLabel";
            this.ToDateTimeCallDispLabel.Size = new System.Drawing.Size(102, 13);
            this.ToDateTimeCallDispLabel.TabIndex = 9;
            this.ToDateTimeCallDispLabel.Text = "Окончание работы";
            // 
            // ToDateCallDispDateTimePicker
            // 
            this.ToDateCallDispDateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.ToDateCallDispDateTimePicker.Location = new System.Drawing.Point(161, 104);
            this.ToDateCallDispDateTimePicker.Name = "ToDateCallDispDateTimePicker";
            this.ToDateCallDispDateTimePicker.Size = new System.Drawing.Size(93, 20);
            this.ToDateCallDispDateTimePicker.TabIndex = 8;
            this.ToDateCallDispDateTimePicker.ValueChanged += new System.EventHandler(this.ToDateCallDispDateTimePicker_ValueChanged);
            // 
            // FromTimeCallDispDateTimePicker
            // 
            this.FromTimeCallDispDateTimePicker.CustomFormat = "HH:mm:ss";
            this.FromTimeCallDispDateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.FromTimeCallDispDateTimePicker.Location = new System.Drawing.Point(260, 80);
            this.FromTimeCallDispDateTimePicker.Name = "FromTimeCallDispDateTimePicker";
            this.FromTimeCallDispDateTimePicker.ShowUpDown = true;
            this.FromTimeCallDispDateTimePicker.Size = new System.Drawing.Size(80, 20);
            this.FromTimeCallDispDateTimePicker.TabIndex = 7;
            this.FromTimeCallDispDateTimePicker.ValueChanged += new System.EventHandler(this.FromTimeCallDispDateTimePicker_ValueChanged);
            // 
            // FromDateTimeCallDispLabel
            // 
            this.FromDateTimeCallDispLabel.AutoSize = true;
            this.FromDateTimeCallDispLabel.Location = new System.Drawing.Point(21, 83);
            this.FromDateTimeCallDispLabel.Name = "FromDateTimeCallDispLabel";
            this.FromDateTimeCallDispLabel.Size = new System.Drawing.Size(84, 13);
            this.FromDateTimeCallDispLabel.TabIndex = 6;
            this.FromDateTimeCallDispLabel.Text = "Начало работы";
            // 
            // FromDateCallDispDateTimePicker
            // 
            this.FromDateCallDispDateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.FromDateCallDispDateTimePicker.Location = new System.Drawing.Point(161, 80);
            this.FromDateCallDispDateTimePicker.Name = "FromDateCallDispDateTimePicker";
            this.FromDateCallDispDateTimePicker.Size = new System.Drawing.Size(93, 20);
            this.FromDateCallDispDateTimePicker.TabIndex = 5;
            this.FromDateCallDispDateTimePicker.ValueChanged += new System.EventHandler(this.FromDateCallDispDateTimePicker_ValueChanged);
            // 
            // PriorityCallDispTextBox
            // 
            this.PriorityCallDispTextBox.Enabled = false;
            this.PriorityCallDispTextBox.Location = new System.Drawing.Point(161, 56);
            this.PriorityCallDispTextBox.Name = "PriorityCallDispTextBox";
            this.PriorityCallDispTextBox.Size = new System.Drawing.Size(49, 20);
            this.PriorityCallDispTextBox.TabIndex = 4;
            this.PriorityCallDispTextBox.Text = "10";
            // 
            // PriorityCallDispLabel
            // 
            this.PriorityCallDispLabel.AutoSize = true;
            this.PriorityCallDispLabel.Location = new System.Drawing.Point(21, 59);
            this.PriorityCallDispLabel.Name = "PriorityCallDispLabel";
            this.PriorityCallDispLabel.Size = new System.Drawing.Size(61, 13);
            this.PriorityCallDispLabel.TabIndex = 4;
            this.PriorityCallDispLabel.Text = "Приоритет";
            // 
            // GroupCallDispTextBox
            // 
            this.GroupCallDispTextBox.Enabled = false;
            this.GroupCallDispTextBox.Location = new System.Drawing.Point(60, 17);
            this.GroupCallDispTextBox.Name = "GroupCallDispTextBox";
            this.GroupCallDispTextBox.Size = new System.Drawing.Size(49, 20);
            this.GroupCallDispTextBox.TabIndex = 4;
            this.GroupCallDispTextBox.Text = "10";
            // 
            // GroupCallDispLabel
            // 
            this.GroupCallDispLabel.AutoSize = true;
            this.GroupCallDispLabel.Location = new System.Drawing.Point(10, 20);
            this.GroupCallDispLabel.Name = "GroupCallDispLabel";
            this.GroupCallDispLabel.Size = new System.Drawing.Size(42, 13);
            this.GroupCallDispLabel.TabIndex = 3;
            this.GroupCallDispLabel.Text = "Группа";
            // 
            // FloorsTabPage
            // 
            this.FloorsTabPage.Controls.Add(this.OptionsFloorsGroupBox);
            this.FloorsTabPage.Controls.Add(this.GroupFloorsTextBox);
            this.FloorsTabPage.Controls.Add(this.GroupFloorsLabel);
            this.FloorsTabPage.Location = new System.Drawing.Point(4, 22);
            this.FloorsTabPage.Name = "FloorsTabPage";
            this.FloorsTabPage.Size = new System.Drawing.Size(765, 376);
            this.FloorsTabPage.TabIndex = 2;
            this.FloorsTabPage.Text = "Этажи";
            this.FloorsTabPage.UseVisualStyleBackColor = true;
            // 
            // OptionsFloorsGroupBox
            // 
            this.OptionsFloorsGroupBox.Controls.Add(this.GainLevelFloorsLabel);
            this.OptionsFloorsGroupBox.Controls.Add(this.Language2FloorsComboBox);
            this.OptionsFloorsGroupBox.Controls.Add(this.Language1FloorsComboBox);
            this.OptionsFloorsGroupBox.Controls.Add(this.RepeatMsgFloorsComboBox);
            this.OptionsFloorsGroupBox.Controls.Add(this.GainLevelFloorsPanel);
            this.OptionsFloorsGroupBox.Controls.Add(this.GainFloorsLabel);
            this.OptionsFloorsGroupBox.Controls.Add(this.ms100FloorsLabel);
            this.OptionsFloorsGroupBox.Controls.Add(this.msFloorsLabel);
            this.OptionsFloorsGroupBox.Controls.Add(this.MessagesFileFloorsListView);
            this.OptionsFloorsGroupBox.Controls.Add(this.FolderFloorsTextBox);
            this.OptionsFloorsGroupBox.Controls.Add(this.FolderFloorsLabel);
            this.OptionsFloorsGroupBox.Controls.Add(this.Language2FloorsLabel);
            this.OptionsFloorsGroupBox.Controls.Add(this.Language1FloorsLabel);
            this.OptionsFloorsGroupBox.Controls.Add(this.TPauseMsgFloorsTextBox);
            this.OptionsFloorsGroupBox.Controls.Add(this.TPauseMsgLabel);
            this.OptionsFloorsGroupBox.Controls.Add(this.RepeatMsgFloorsLabel);
            this.OptionsFloorsGroupBox.Controls.Add(this.TPlayDelayFloorsTextBox);
            this.OptionsFloorsGroupBox.Controls.Add(this.TPlayDelayFloorsLabel);
            this.OptionsFloorsGroupBox.Controls.Add(this.CounterFloorsTextBox);
            this.OptionsFloorsGroupBox.Controls.Add(this.CounterFloorsLabel);
            this.OptionsFloorsGroupBox.Controls.Add(this.EnableFloorsCheckBox);
            this.OptionsFloorsGroupBox.Controls.Add(this.ToTimeFloorsDateTimePicker);
            this.OptionsFloorsGroupBox.Controls.Add(this.ToDateTimeFloorsLabel);
            this.OptionsFloorsGroupBox.Controls.Add(this.ToDateFloorsDateTimePicker);
            this.OptionsFloorsGroupBox.Controls.Add(this.FromTimeFloorsDateTimePicker);
            this.OptionsFloorsGroupBox.Controls.Add(this.FromDateFloorsLabel);
            this.OptionsFloorsGroupBox.Controls.Add(this.FromDateFloorsDateTimePicker);
            this.OptionsFloorsGroupBox.Controls.Add(this.PriorityFloorsTextBox);
            this.OptionsFloorsGroupBox.Controls.Add(this.PriorityFloorsLabel);
            this.OptionsFloorsGroupBox.Location = new System.Drawing.Point(8, 45);
            this.OptionsFloorsGroupBox.Name = "OptionsFloorsGroupBox";
            this.OptionsFloorsGroupBox.Size = new System.Drawing.Size(749, 325);
            this.OptionsFloorsGroupBox.TabIndex = 8;
            this.OptionsFloorsGroupBox.TabStop = false;
            this.OptionsFloorsGroupBox.Text = ".";
            // 
            // GainLevelFloorsLabel
            // 
            this.GainLevelFloorsLabel.AutoSize = true;
            this.GainLevelFloorsLabel.Location = new System.Drawing.Point(346, 296);
            this.GainLevelFloorsLabel.Name = "GainLevelFloorsLabel";
            this.GainLevelFloorsLabel.Size = new System.Drawing.Size(19, 13);
            this.GainLevelFloorsLabel.TabIndex = 109;
            this.GainLevelFloorsLabel.Text = "(1)";
            // 
            // Language2FloorsComboBox
            // 
            this.Language2FloorsComboBox.BackColor = System.Drawing.SystemColors.Control;
            this.Language2FloorsComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Language2FloorsComboBox.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Language2FloorsComboBox.FormattingEnabled = true;
            this.Language2FloorsComboBox.Location = new System.Drawing.Point(161, 248);
            this.Language2FloorsComboBox.Name = "Language2FloorsComboBox";
            this.Language2FloorsComboBox.Size = new System.Drawing.Size(121, 21);
            this.Language2FloorsComboBox.TabIndex = 78;
            this.Language2FloorsComboBox.SelectedIndexChanged += new System.EventHandler(this.Language2FloorsComboBox_SelectedIndexChanged);
            // 
            // Language1FloorsComboBox
            // 
            this.Language1FloorsComboBox.BackColor = System.Drawing.SystemColors.Control;
            this.Language1FloorsComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Language1FloorsComboBox.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Language1FloorsComboBox.FormattingEnabled = true;
            this.Language1FloorsComboBox.Location = new System.Drawing.Point(161, 224);
            this.Language1FloorsComboBox.Name = "Language1FloorsComboBox";
            this.Language1FloorsComboBox.Size = new System.Drawing.Size(121, 21);
            this.Language1FloorsComboBox.TabIndex = 77;
            this.Language1FloorsComboBox.SelectedIndexChanged += new System.EventHandler(this.Language1FloorsComboBox_SelectedIndexChanged);
            // 
            // RepeatMsgFloorsComboBox
            // 
            this.RepeatMsgFloorsComboBox.BackColor = System.Drawing.SystemColors.Control;
            this.RepeatMsgFloorsComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.RepeatMsgFloorsComboBox.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.RepeatMsgFloorsComboBox.FormattingEnabled = true;
            this.RepeatMsgFloorsComboBox.Location = new System.Drawing.Point(161, 176);
            this.RepeatMsgFloorsComboBox.Name = "RepeatMsgFloorsComboBox";
            this.RepeatMsgFloorsComboBox.Size = new System.Drawing.Size(49, 21);
            this.RepeatMsgFloorsComboBox.TabIndex = 76;
            this.RepeatMsgFloorsComboBox.SelectedIndexChanged += new System.EventHandler(this.RepeatMsgFloorsComboBox_SelectedIndexChanged);
            // 
            // GainLevelFloorsPanel
            // 
            this.GainLevelFloorsPanel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.GainLevelFloorsPanel.Controls.Add(this.GainFloorsTrackBar);
            this.GainLevelFloorsPanel.Location = new System.Drawing.Point(129, 291);
            this.GainLevelFloorsPanel.Name = "GainLevelFloorsPanel";
            this.GainLevelFloorsPanel.Size = new System.Drawing.Size(211, 28);
            this.GainLevelFloorsPanel.TabIndex = 75;
            // 
            // GainFloorsTrackBar
            // 
            this.GainFloorsTrackBar.AutoSize = false;
            this.GainFloorsTrackBar.BackColor = System.Drawing.Color.PowderBlue;
            this.GainFloorsTrackBar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GainFloorsTrackBar.LargeChange = 0;
            this.GainFloorsTrackBar.Location = new System.Drawing.Point(0, 0);
            this.GainFloorsTrackBar.Maximum = 16;
            this.GainFloorsTrackBar.Minimum = 1;
            this.GainFloorsTrackBar.Name = "GainFloorsTrackBar";
            this.GainFloorsTrackBar.Size = new System.Drawing.Size(207, 24);
            this.GainFloorsTrackBar.TabIndex = 50;
            this.GainFloorsTrackBar.Value = 1;
            this.GainFloorsTrackBar.ValueChanged += new System.EventHandler(this.GainFloorsTrackBar_ValueChanged);
            // 
            // GainFloorsLabel
            // 
            this.GainFloorsLabel.AutoSize = true;
            this.GainFloorsLabel.Location = new System.Drawing.Point(22, 296);
            this.GainFloorsLabel.Name = "GainFloorsLabel";
            this.GainFloorsLabel.Size = new System.Drawing.Size(89, 13);
            this.GainFloorsLabel.TabIndex = 74;
            this.GainFloorsLabel.Text = "Усиление звука";
            // 
            // ms100FloorsLabel
            // 
            this.ms100FloorsLabel.AutoSize = true;
            this.ms100FloorsLabel.Location = new System.Drawing.Point(216, 203);
            this.ms100FloorsLabel.Name = "ms100FloorsLabel";
            this.ms100FloorsLabel.Size = new System.Drawing.Size(68, 13);
            this.ms100FloorsLabel.TabIndex = 72;
            this.ms100FloorsLabel.Text = "(тик 100 мс)";
            // 
            // msFloorsLabel
            // 
            this.msFloorsLabel.AutoSize = true;
            this.msFloorsLabel.Location = new System.Drawing.Point(216, 155);
            this.msFloorsLabel.Name = "msFloorsLabel";
            this.msFloorsLabel.Size = new System.Drawing.Size(68, 13);
            this.msFloorsLabel.TabIndex = 71;
            this.msFloorsLabel.Text = "(тик 100 мс)";
            // 
            // MessagesFileFloorsListView
            // 
            this.MessagesFileFloorsListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.FloorsColumnHeader,
            this.FileColumnHeader,
            this.ContentColumnHeader,
            this.ChangeColumnHeader});
            this.MessagesFileFloorsListView.FullRowSelect = true;
            this.MessagesFileFloorsListView.GridLines = true;
            this.MessagesFileFloorsListView.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.MessagesFileFloorsListView.HideSelection = false;
            this.MessagesFileFloorsListView.Location = new System.Drawing.Point(346, 45);
            this.MessagesFileFloorsListView.MultiSelect = false;
            this.MessagesFileFloorsListView.Name = "MessagesFileFloorsListView";
            this.MessagesFileFloorsListView.OwnerDraw = true;
            this.MessagesFileFloorsListView.Size = new System.Drawing.Size(393, 224);
            this.MessagesFileFloorsListView.TabIndex = 43;
            this.MessagesFileFloorsListView.UseCompatibleStateImageBehavior = false;
            this.MessagesFileFloorsListView.View = System.Windows.Forms.View.Details;
            this.MessagesFileFloorsListView.DrawColumnHeader += new System.Windows.Forms.DrawListViewColumnHeaderEventHandler(this.MessagesFileFloorsListView_DrawColumnHeader);
            this.MessagesFileFloorsListView.DrawItem += new System.Windows.Forms.DrawListViewItemEventHandler(this.MessagesFileFloorsListView_DrawItem);
            this.MessagesFileFloorsListView.DrawSubItem += new System.Windows.Forms.DrawListViewSubItemEventHandler(this.MessagesFileFloorsListView_DrawSubItem);
            this.MessagesFileFloorsListView.MouseClick += new System.Windows.Forms.MouseEventHandler(this.MessagesFileFloorsListView_MouseClick);
            this.MessagesFileFloorsListView.MouseDown += new System.Windows.Forms.MouseEventHandler(this.MessagesFileFloorsListView_MouseDown);
            this.MessagesFileFloorsListView.MouseMove += new System.Windows.Forms.MouseEventHandler(this.MessagesFileFloorsListView_MouseMove);
            // 
            // FloorsColumnHeader
            // 
            this.FloorsColumnHeader.Text = "Этаж";
            this.FloorsColumnHeader.Width = 57;
            // 
            // FileColumnHeader
            // 
            this.FileColumnHeader.Text = "Файлы";
            this.FileColumnHeader.Width = 79;
            // 
            // ContentColumnHeader
            // 
            this.ContentColumnHeader.Text = "Содержание фразы";
            this.ContentColumnHeader.Width = 190;
            // 
            // ChangeColumnHeader
            // 
            this.ChangeColumnHeader.Text = "";
            this.ChangeColumnHeader.Width = 40;
            // 
            // FolderFloorsTextBox
            // 
            this.FolderFloorsTextBox.Enabled = false;
            this.FolderFloorsTextBox.Location = new System.Drawing.Point(471, 16);
            this.FolderFloorsTextBox.Name = "FolderFloorsTextBox";
            this.FolderFloorsTextBox.Size = new System.Drawing.Size(121, 20);
            this.FolderFloorsTextBox.TabIndex = 42;
            this.FolderFloorsTextBox.Text = "30_FLOORS";
            // 
            // FolderFloorsLabel
            // 
            this.FolderFloorsLabel.AutoSize = true;
            this.FolderFloorsLabel.Location = new System.Drawing.Point(343, 19);
            this.FolderFloorsLabel.Name = "FolderFloorsLabel";
            this.FolderFloorsLabel.Size = new System.Drawing.Size(122, 13);
            this.FolderFloorsLabel.TabIndex = 41;
            this.FolderFloorsLabel.Text = "Папка с сообщениями";
            // 
            // Language2FloorsLabel
            // 
            this.Language2FloorsLabel.AutoSize = true;
            this.Language2FloorsLabel.Location = new System.Drawing.Point(21, 251);
            this.Language2FloorsLabel.Name = "Language2FloorsLabel";
            this.Language2FloorsLabel.Size = new System.Drawing.Size(132, 13);
            this.Language2FloorsLabel.TabIndex = 38;
            this.Language2FloorsLabel.Text = "Второй язык сообщений";
            // 
            // Language1FloorsLabel
            // 
            this.Language1FloorsLabel.AutoSize = true;
            this.Language1FloorsLabel.Location = new System.Drawing.Point(21, 227);
            this.Language1FloorsLabel.Name = "Language1FloorsLabel";
            this.Language1FloorsLabel.Size = new System.Drawing.Size(136, 13);
            this.Language1FloorsLabel.TabIndex = 37;
            this.Language1FloorsLabel.Text = "Первый язык сообщений";
            // 
            // TPauseMsgFloorsTextBox
            // 
            this.TPauseMsgFloorsTextBox.Location = new System.Drawing.Point(161, 200);
            this.TPauseMsgFloorsTextBox.Name = "TPauseMsgFloorsTextBox";
            this.TPauseMsgFloorsTextBox.Size = new System.Drawing.Size(49, 20);
            this.TPauseMsgFloorsTextBox.TabIndex = 36;
            this.TPauseMsgFloorsTextBox.Text = "0";
            this.TPauseMsgFloorsTextBox.TextChanged += new System.EventHandler(this.TPauseMsgFloorsTextBox_TextChanged);
            // 
            // TPauseMsgLabel
            // 
            this.TPauseMsgLabel.AutoSize = true;
            this.TPauseMsgLabel.Location = new System.Drawing.Point(21, 203);
            this.TPauseMsgLabel.Name = "TPauseMsgLabel";
            this.TPauseMsgLabel.Size = new System.Drawing.Size(132, 13);
            this.TPauseMsgLabel.TabIndex = 35;
            this.TPauseMsgLabel.Text = "Пауза между повторами";
            // 
            // RepeatMsgFloorsLabel
            // 
            this.RepeatMsgFloorsLabel.AutoSize = true;
            this.RepeatMsgFloorsLabel.Location = new System.Drawing.Point(21, 179);
            this.RepeatMsgFloorsLabel.Name = "RepeatMsgFloorsLabel";
            this.RepeatMsgFloorsLabel.Size = new System.Drawing.Size(89, 13);
            this.RepeatMsgFloorsLabel.TabIndex = 33;
            this.RepeatMsgFloorsLabel.Text = "Число повторов";
            // 
            // TPlayDelayFloorsTextBox
            // 
            this.TPlayDelayFloorsTextBox.Location = new System.Drawing.Point(161, 152);
            this.TPlayDelayFloorsTextBox.Name = "TPlayDelayFloorsTextBox";
            this.TPlayDelayFloorsTextBox.Size = new System.Drawing.Size(49, 20);
            this.TPlayDelayFloorsTextBox.TabIndex = 22;
            this.TPlayDelayFloorsTextBox.Text = "0";
            this.TPlayDelayFloorsTextBox.TextChanged += new System.EventHandler(this.TPlayDelayFloorsTextBox_TextChanged);
            // 
            // TPlayDelayFloorsLabel
            // 
            this.TPlayDelayFloorsLabel.AutoSize = true;
            this.TPlayDelayFloorsLabel.Location = new System.Drawing.Point(21, 155);
            this.TPlayDelayFloorsLabel.Name = "TPlayDelayFloorsLabel";
            this.TPlayDelayFloorsLabel.Size = new System.Drawing.Size(94, 13);
            this.TPlayDelayFloorsLabel.TabIndex = 21;
            this.TPlayDelayFloorsLabel.Text = "Задержка воспр.";
            // 
            // CounterFloorsTextBox
            // 
            this.CounterFloorsTextBox.Location = new System.Drawing.Point(161, 128);
            this.CounterFloorsTextBox.Name = "CounterFloorsTextBox";
            this.CounterFloorsTextBox.Size = new System.Drawing.Size(49, 20);
            this.CounterFloorsTextBox.TabIndex = 14;
            this.CounterFloorsTextBox.Text = "0xFFFF";
            // 
            // CounterFloorsLabel
            // 
            this.CounterFloorsLabel.AutoSize = true;
            this.CounterFloorsLabel.Location = new System.Drawing.Point(21, 131);
            this.CounterFloorsLabel.Name = "CounterFloorsLabel";
            this.CounterFloorsLabel.Size = new System.Drawing.Size(91, 13);
            this.CounterFloorsLabel.TabIndex = 13;
            this.CounterFloorsLabel.Text = "Кол-во запусков";
            // 
            // EnableFloorsCheckBox
            // 
            this.EnableFloorsCheckBox.AutoSize = true;
            this.EnableFloorsCheckBox.Location = new System.Drawing.Point(24, 30);
            this.EnableFloorsCheckBox.Name = "EnableFloorsCheckBox";
            this.EnableFloorsCheckBox.Size = new System.Drawing.Size(75, 17);
            this.EnableFloorsCheckBox.TabIndex = 12;
            this.EnableFloorsCheckBox.Text = "Включить";
            this.EnableFloorsCheckBox.UseVisualStyleBackColor = true;
            this.EnableFloorsCheckBox.CheckedChanged += new System.EventHandler(this.EnableFloorsCheckBox_CheckedChanged);
            // 
            // ToTimeFloorsDateTimePicker
            // 
            this.ToTimeFloorsDateTimePicker.CustomFormat = "HH:mm:ss";
            this.ToTimeFloorsDateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.ToTimeFloorsDateTimePicker.Location = new System.Drawing.Point(260, 104);
            this.ToTimeFloorsDateTimePicker.Name = "ToTimeFloorsDateTimePicker";
            this.ToTimeFloorsDateTimePicker.ShowUpDown = true;
            this.ToTimeFloorsDateTimePicker.Size = new System.Drawing.Size(80, 20);
            this.ToTimeFloorsDateTimePicker.TabIndex = 10;
            this.ToTimeFloorsDateTimePicker.ValueChanged += new System.EventHandler(this.ToTimeFloorsDateTimePicker_ValueChanged);
            // 
            // ToDateTimeFloorsLabel
            // 
            this.ToDateTimeFloorsLabel.AutoSize = true;
            this.ToDateTimeFloorsLabel.Location = new System.Drawing.Point(21, 107);
            this.ToDateTimeFloorsLabel.Name = "ToDateTimeFloorsLabel";
            this.ToDateTimeFloorsLabel.Size = new System.Drawing.Size(102, 13);
            this.ToDateTimeFloorsLabel.TabIndex = 9;
            this.ToDateTimeFloorsLabel.Text = "Окончание работы";
            // 
            // ToDateFloorsDateTimePicker
            // 
            this.ToDateFloorsDateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.ToDateFloorsDateTimePicker.Location = new System.Drawing.Point(161, 104);
            this.ToDateFloorsDateTimePicker.Name = "ToDateFloorsDateTimePicker";
            this.ToDateFloorsDateTimePicker.Size = new System.Drawing.Size(93, 20);
            this.ToDateFloorsDateTimePicker.TabIndex = 8;
            this.ToDateFloorsDateTimePicker.ValueChanged += new System.EventHandler(this.ToDateFloorsDateTimePicker_ValueChanged);
            // 
            // FromTimeFloorsDateTimePicker
            // 
            this.FromTimeFloorsDateTimePicker.CustomFormat = "HH:mm:ss";
            this.FromTimeFloorsDateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.FromTimeFloorsDateTimePicker.Location = new System.Drawing.Point(260, 80);
            this.FromTimeFloorsDateTimePicker.Name = "FromTimeFloorsDateTimePicker";
            this.FromTimeFloorsDateTimePicker.ShowUpDown = true;
            this.FromTimeFloorsDateTimePicker.Size = new System.Drawing.Size(80, 20);
            this.FromTimeFloorsDateTimePicker.TabIndex = 7;
            this.FromTimeFloorsDateTimePicker.ValueChanged += new System.EventHandler(this.FromTimeFloorsDateTimePicker_ValueChanged);
            // 
            // FromDateFloorsLabel
            // 
            this.FromDateFloorsLabel.AutoSize = true;
            this.FromDateFloorsLabel.Location = new System.Drawing.Point(21, 83);
            this.FromDateFloorsLabel.Name = "FromDateFloorsLabel";
            this.FromDateFloorsLabel.Size = new System.Drawing.Size(84, 13);
            this.FromDateFloorsLabel.TabIndex = 6;
            this.FromDateFloorsLabel.Text = "Начало работы";
            // 
            // FromDateFloorsDateTimePicker
            // 
            this.FromDateFloorsDateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.FromDateFloorsDateTimePicker.Location = new System.Drawing.Point(161, 80);
            this.FromDateFloorsDateTimePicker.Name = "FromDateFloorsDateTimePicker";
            this.FromDateFloorsDateTimePicker.Size = new System.Drawing.Size(93, 20);
            this.FromDateFloorsDateTimePicker.TabIndex = 5;
            this.FromDateFloorsDateTimePicker.ValueChanged += new System.EventHandler(this.FromDateFloorsDateTimePicker_ValueChanged);
            // 
            // PriorityFloorsTextBox
            // 
            this.PriorityFloorsTextBox.Enabled = false;
            this.PriorityFloorsTextBox.Location = new System.Drawing.Point(161, 56);
            this.PriorityFloorsTextBox.Name = "PriorityFloorsTextBox";
            this.PriorityFloorsTextBox.Size = new System.Drawing.Size(49, 20);
            this.PriorityFloorsTextBox.TabIndex = 4;
            this.PriorityFloorsTextBox.Text = "30";
            // 
            // PriorityFloorsLabel
            // 
            this.PriorityFloorsLabel.AutoSize = true;
            this.PriorityFloorsLabel.Location = new System.Drawing.Point(21, 59);
            this.PriorityFloorsLabel.Name = "PriorityFloorsLabel";
            this.PriorityFloorsLabel.Size = new System.Drawing.Size(61, 13);
            this.PriorityFloorsLabel.TabIndex = 4;
            this.PriorityFloorsLabel.Text = "Приоритет";
            // 
            // GroupFloorsTextBox
            // 
            this.GroupFloorsTextBox.Enabled = false;
            this.GroupFloorsTextBox.Location = new System.Drawing.Point(60, 17);
            this.GroupFloorsTextBox.Name = "GroupFloorsTextBox";
            this.GroupFloorsTextBox.Size = new System.Drawing.Size(49, 20);
            this.GroupFloorsTextBox.TabIndex = 7;
            this.GroupFloorsTextBox.Text = "30";
            // 
            // GroupFloorsLabel
            // 
            this.GroupFloorsLabel.AutoSize = true;
            this.GroupFloorsLabel.Location = new System.Drawing.Point(10, 20);
            this.GroupFloorsLabel.Name = "GroupFloorsLabel";
            this.GroupFloorsLabel.Size = new System.Drawing.Size(42, 13);
            this.GroupFloorsLabel.TabIndex = 6;
            this.GroupFloorsLabel.Text = "Группа";
            // 
            // BackgroundTabPage
            // 
            this.BackgroundTabPage.Controls.Add(this.OptionsBackgroundGroupBox);
            this.BackgroundTabPage.Controls.Add(this.GroupBackgroundTextBox);
            this.BackgroundTabPage.Controls.Add(this.GroupBackgroundLabel);
            this.BackgroundTabPage.Location = new System.Drawing.Point(4, 22);
            this.BackgroundTabPage.Name = "BackgroundTabPage";
            this.BackgroundTabPage.Size = new System.Drawing.Size(765, 376);
            this.BackgroundTabPage.TabIndex = 3;
            this.BackgroundTabPage.Text = "Фоновая музыка";
            this.BackgroundTabPage.UseVisualStyleBackColor = true;
            // 
            // OptionsBackgroundGroupBox
            // 
            this.OptionsBackgroundGroupBox.Controls.Add(this.GainLevelBackgroundLabel);
            this.OptionsBackgroundGroupBox.Controls.Add(this.RepeatMsgBackgroundComboBox);
            this.OptionsBackgroundGroupBox.Controls.Add(this.GainLevelBackgroundPanel);
            this.OptionsBackgroundGroupBox.Controls.Add(this.GainBackgroundLabel);
            this.OptionsBackgroundGroupBox.Controls.Add(this.ms100BackgroundLabel);
            this.OptionsBackgroundGroupBox.Controls.Add(this.msBackgroundLabel);
            this.OptionsBackgroundGroupBox.Controls.Add(this.TPlayDelayBackgroundTextBox);
            this.OptionsBackgroundGroupBox.Controls.Add(this.TPauseMsgBackgroundTextBox);
            this.OptionsBackgroundGroupBox.Controls.Add(this.TPauseMsgBackgroundLabel);
            this.OptionsBackgroundGroupBox.Controls.Add(this.RepeatMsgBackgroundLabel);
            this.OptionsBackgroundGroupBox.Controls.Add(this.TPauseDelayBackgroundLabel);
            this.OptionsBackgroundGroupBox.Controls.Add(this.CounterBackgroundTextBox);
            this.OptionsBackgroundGroupBox.Controls.Add(this.CounterBackgroundLabel);
            this.OptionsBackgroundGroupBox.Controls.Add(this.EnableBackgroundCheckBox);
            this.OptionsBackgroundGroupBox.Controls.Add(this.ToTimeBackgroundDateTimePicker);
            this.OptionsBackgroundGroupBox.Controls.Add(this.ToDateTimeBackGroundLabel);
            this.OptionsBackgroundGroupBox.Controls.Add(this.ToDateBackgroundDateTimePicker);
            this.OptionsBackgroundGroupBox.Controls.Add(this.FromTimeBackgroundDateTimePicker);
            this.OptionsBackgroundGroupBox.Controls.Add(this.FromDateTimeBackgroundLabel);
            this.OptionsBackgroundGroupBox.Controls.Add(this.FromDateBackgroundDateTimePicker);
            this.OptionsBackgroundGroupBox.Controls.Add(this.PriorityBackgroundTextBox);
            this.OptionsBackgroundGroupBox.Controls.Add(this.PriorityBackgroundLabel);
            this.OptionsBackgroundGroupBox.Location = new System.Drawing.Point(8, 45);
            this.OptionsBackgroundGroupBox.Name = "OptionsBackgroundGroupBox";
            this.OptionsBackgroundGroupBox.Size = new System.Drawing.Size(749, 325);
            this.OptionsBackgroundGroupBox.TabIndex = 11;
            this.OptionsBackgroundGroupBox.TabStop = false;
            this.OptionsBackgroundGroupBox.Text = "Параметры";
            // 
            // GainLevelBackgroundLabel
            // 
            this.GainLevelBackgroundLabel.AutoSize = true;
            this.GainLevelBackgroundLabel.Location = new System.Drawing.Point(346, 296);
            this.GainLevelBackgroundLabel.Name = "GainLevelBackgroundLabel";
            this.GainLevelBackgroundLabel.Size = new System.Drawing.Size(19, 13);
            this.GainLevelBackgroundLabel.TabIndex = 111;
            this.GainLevelBackgroundLabel.Text = "(1)";
            // 
            // RepeatMsgBackgroundComboBox
            // 
            this.RepeatMsgBackgroundComboBox.BackColor = System.Drawing.SystemColors.Control;
            this.RepeatMsgBackgroundComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.RepeatMsgBackgroundComboBox.Enabled = false;
            this.RepeatMsgBackgroundComboBox.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.RepeatMsgBackgroundComboBox.FormattingEnabled = true;
            this.RepeatMsgBackgroundComboBox.Location = new System.Drawing.Point(161, 176);
            this.RepeatMsgBackgroundComboBox.Name = "RepeatMsgBackgroundComboBox";
            this.RepeatMsgBackgroundComboBox.Size = new System.Drawing.Size(49, 21);
            this.RepeatMsgBackgroundComboBox.TabIndex = 79;
            this.RepeatMsgBackgroundComboBox.SelectedIndexChanged += new System.EventHandler(this.RepeatMsgBackgroundComboBox_SelectedIndexChanged);
            // 
            // GainLevelBackgroundPanel
            // 
            this.GainLevelBackgroundPanel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.GainLevelBackgroundPanel.Controls.Add(this.GainBackgroundTrackBar);
            this.GainLevelBackgroundPanel.Location = new System.Drawing.Point(129, 291);
            this.GainLevelBackgroundPanel.Name = "GainLevelBackgroundPanel";
            this.GainLevelBackgroundPanel.Size = new System.Drawing.Size(211, 28);
            this.GainLevelBackgroundPanel.TabIndex = 78;
            // 
            // GainBackgroundTrackBar
            // 
            this.GainBackgroundTrackBar.AutoSize = false;
            this.GainBackgroundTrackBar.BackColor = System.Drawing.Color.PowderBlue;
            this.GainBackgroundTrackBar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GainBackgroundTrackBar.LargeChange = 0;
            this.GainBackgroundTrackBar.Location = new System.Drawing.Point(0, 0);
            this.GainBackgroundTrackBar.Maximum = 16;
            this.GainBackgroundTrackBar.Minimum = 1;
            this.GainBackgroundTrackBar.Name = "GainBackgroundTrackBar";
            this.GainBackgroundTrackBar.Size = new System.Drawing.Size(207, 24);
            this.GainBackgroundTrackBar.TabIndex = 50;
            this.GainBackgroundTrackBar.Value = 1;
            this.GainBackgroundTrackBar.ValueChanged += new System.EventHandler(this.GainBackgroundTrackBar_ValueChanged);
            // 
            // GainBackgroundLabel
            // 
            this.GainBackgroundLabel.AutoSize = true;
            this.GainBackgroundLabel.Location = new System.Drawing.Point(22, 296);
            this.GainBackgroundLabel.Name = "GainBackgroundLabel";
            this.GainBackgroundLabel.Size = new System.Drawing.Size(89, 13);
            this.GainBackgroundLabel.TabIndex = 77;
            this.GainBackgroundLabel.Text = "Усиление звука";
            // 
            // ms100BackgroundLabel
            // 
            this.ms100BackgroundLabel.AutoSize = true;
            this.ms100BackgroundLabel.Location = new System.Drawing.Point(216, 203);
            this.ms100BackgroundLabel.Name = "ms100BackgroundLabel";
            this.ms100BackgroundLabel.Size = new System.Drawing.Size(68, 13);
            this.ms100BackgroundLabel.TabIndex = 39;
            this.ms100BackgroundLabel.Text = "(тик 100 мс)";
            // 
            // msBackgroundLabel
            // 
            this.msBackgroundLabel.AutoSize = true;
            this.msBackgroundLabel.Location = new System.Drawing.Point(216, 155);
            this.msBackgroundLabel.Name = "msBackgroundLabel";
            this.msBackgroundLabel.Size = new System.Drawing.Size(21, 13);
            this.msBackgroundLabel.TabIndex = 38;
            this.msBackgroundLabel.Text = "мс";
            // 
            // TPlayDelayBackgroundTextBox
            // 
            this.TPlayDelayBackgroundTextBox.Location = new System.Drawing.Point(161, 152);
            this.TPlayDelayBackgroundTextBox.Name = "TPlayDelayBackgroundTextBox";
            this.TPlayDelayBackgroundTextBox.Size = new System.Drawing.Size(49, 20);
            this.TPlayDelayBackgroundTextBox.TabIndex = 37;
            this.TPlayDelayBackgroundTextBox.Text = "0";
            this.TPlayDelayBackgroundTextBox.TextChanged += new System.EventHandler(this.TPlayDelayBackgroundTextBox_TextChanged);
            // 
            // TPauseMsgBackgroundTextBox
            // 
            this.TPauseMsgBackgroundTextBox.Enabled = false;
            this.TPauseMsgBackgroundTextBox.Location = new System.Drawing.Point(161, 200);
            this.TPauseMsgBackgroundTextBox.Name = "TPauseMsgBackgroundTextBox";
            this.TPauseMsgBackgroundTextBox.Size = new System.Drawing.Size(49, 20);
            this.TPauseMsgBackgroundTextBox.TabIndex = 36;
            this.TPauseMsgBackgroundTextBox.Text = "0";
            this.TPauseMsgBackgroundTextBox.TextChanged += new System.EventHandler(this.TPauseMsgBackgroundTextBox_TextChanged);
            // 
            // TPauseMsgBackgroundLabel
            // 
            this.TPauseMsgBackgroundLabel.AutoSize = true;
            this.TPauseMsgBackgroundLabel.Location = new System.Drawing.Point(21, 203);
            this.TPauseMsgBackgroundLabel.Name = "TPauseMsgBackgroundLabel";
            this.TPauseMsgBackgroundLabel.Size = new System.Drawing.Size(132, 13);
            this.TPauseMsgBackgroundLabel.TabIndex = 35;
            this.TPauseMsgBackgroundLabel.Text = "Пауза между повторами";
            // 
            // RepeatMsgBackgroundLabel
            // 
            this.RepeatMsgBackgroundLabel.AutoSize = true;
            this.RepeatMsgBackgroundLabel.Location = new System.Drawing.Point(21, 179);
            this.RepeatMsgBackgroundLabel.Name = "RepeatMsgBackgroundLabel";
            this.RepeatMsgBackgroundLabel.Size = new System.Drawing.Size(89, 13);
            this.RepeatMsgBackgroundLabel.TabIndex = 33;
            this.RepeatMsgBackgroundLabel.Text = "Число повторов";
            // 
            // TPauseDelayBackgroundLabel
            // 
            this.TPauseDelayBackgroundLabel.AutoSize = true;
            this.TPauseDelayBackgroundLabel.Location = new System.Drawing.Point(21, 155);
            this.TPauseDelayBackgroundLabel.Name = "TPauseDelayBackgroundLabel";
            this.TPauseDelayBackgroundLabel.Size = new System.Drawing.Size(94, 13);
            this.TPauseDelayBackgroundLabel.TabIndex = 21;
            this.TPauseDelayBackgroundLabel.Text = "Задержка воспр.";
            // 
            // CounterBackgroundTextBox
            // 
            this.CounterBackgroundTextBox.Enabled = false;
            this.CounterBackgroundTextBox.Location = new System.Drawing.Point(161, 128);
            this.CounterBackgroundTextBox.Name = "CounterBackgroundTextBox";
            this.CounterBackgroundTextBox.Size = new System.Drawing.Size(49, 20);
            this.CounterBackgroundTextBox.TabIndex = 14;
            this.CounterBackgroundTextBox.Text = "0xFFFF";
            // 
            // CounterBackgroundLabel
            // 
            this.CounterBackgroundLabel.AutoSize = true;
            this.CounterBackgroundLabel.Location = new System.Drawing.Point(21, 131);
            this.CounterBackgroundLabel.Name = "CounterBackgroundLabel";
            this.CounterBackgroundLabel.Size = new System.Drawing.Size(91, 13);
            this.CounterBackgroundLabel.TabIndex = 13;
            this.CounterBackgroundLabel.Text = "Кол-во запусков";
            // 
            // EnableBackgroundCheckBox
            // 
            this.EnableBackgroundCheckBox.AutoSize = true;
            this.EnableBackgroundCheckBox.Location = new System.Drawing.Point(24, 30);
            this.EnableBackgroundCheckBox.Name = "EnableBackgroundCheckBox";
            this.EnableBackgroundCheckBox.Size = new System.Drawing.Size(75, 17);
            this.EnableBackgroundCheckBox.TabIndex = 12;
            this.EnableBackgroundCheckBox.Text = "Включить";
            this.EnableBackgroundCheckBox.UseVisualStyleBackColor = true;
            this.EnableBackgroundCheckBox.CheckedChanged += new System.EventHandler(this.EnableBackgroundCheckBox_CheckedChanged);
            // 
            // ToTimeBackgroundDateTimePicker
            // 
            this.ToTimeBackgroundDateTimePicker.CustomFormat = "HH:mm:ss";
            this.ToTimeBackgroundDateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.ToTimeBackgroundDateTimePicker.Location = new System.Drawing.Point(260, 104);
            this.ToTimeBackgroundDateTimePicker.Name = "ToTimeBackgroundDateTimePicker";
            this.ToTimeBackgroundDateTimePicker.ShowUpDown = true;
            this.ToTimeBackgroundDateTimePicker.Size = new System.Drawing.Size(80, 20);
            this.ToTimeBackgroundDateTimePicker.TabIndex = 10;
            this.ToTimeBackgroundDateTimePicker.ValueChanged += new System.EventHandler(this.ToTimeBackgroundDateTimePicker_ValueChanged);
            // 
            // ToDateTimeBackGroundLabel
            // 
            this.ToDateTimeBackGroundLabel.AutoSize = true;
            this.ToDateTimeBackGroundLabel.Location = new System.Drawing.Point(21, 107);
            this.ToDateTimeBackGroundLabel.Name = "ToDateTimeBackGroundLabel";
            this.ToDateTimeBackGroundLabel.Size = new System.Drawing.Size(102, 13);
            this.ToDateTimeBackGroundLabel.TabIndex = 9;
            this.ToDateTimeBackGroundLabel.Text = "Окончание работы";
            // 
            // ToDateBackgroundDateTimePicker
            // 
            this.ToDateBackgroundDateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.ToDateBackgroundDateTimePicker.Location = new System.Drawing.Point(161, 104);
            this.ToDateBackgroundDateTimePicker.Name = "ToDateBackgroundDateTimePicker";
            this.ToDateBackgroundDateTimePicker.Size = new System.Drawing.Size(93, 20);
            this.ToDateBackgroundDateTimePicker.TabIndex = 8;
            this.ToDateBackgroundDateTimePicker.ValueChanged += new System.EventHandler(this.ToDateBackgroundDateTimePicker_ValueChanged);
            // 
            // FromTimeBackgroundDateTimePicker
            // 
            this.FromTimeBackgroundDateTimePicker.CustomFormat = "HH:mm:ss";
            this.FromTimeBackgroundDateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.FromTimeBackgroundDateTimePicker.Location = new System.Drawing.Point(260, 80);
            this.FromTimeBackgroundDateTimePicker.Name = "FromTimeBackgroundDateTimePicker";
            this.FromTimeBackgroundDateTimePicker.ShowUpDown = true;
            this.FromTimeBackgroundDateTimePicker.Size = new System.Drawing.Size(80, 20);
            this.FromTimeBackgroundDateTimePicker.TabIndex = 7;
            this.FromTimeBackgroundDateTimePicker.ValueChanged += new System.EventHandler(this.FromTimeBackgroundDateTimePicker_ValueChanged);
            // 
            // FromDateTimeBackgroundLabel
            // 
            this.FromDateTimeBackgroundLabel.AutoSize = true;
            this.FromDateTimeBackgroundLabel.Location = new System.Drawing.Point(21, 83);
            this.FromDateTimeBackgroundLabel.Name = "FromDateTimeBackgroundLabel";
            this.FromDateTimeBackgroundLabel.Size = new System.Drawing.Size(84, 13);
            this.FromDateTimeBackgroundLabel.TabIndex = 6;
            this.FromDateTimeBackgroundLabel.Text = "Начало работы";
            // 
            // FromDateBackgroundDateTimePicker
            // 
            this.FromDateBackgroundDateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.FromDateBackgroundDateTimePicker.Location = new System.Drawing.Point(161, 80);
            this.FromDateBackgroundDateTimePicker.Name = "FromDateBackgroundDateTimePicker";
            this.FromDateBackgroundDateTimePicker.Size = new System.Drawing.Size(93, 20);
            this.FromDateBackgroundDateTimePicker.TabIndex = 5;
            this.FromDateBackgroundDateTimePicker.ValueChanged += new System.EventHandler(this.FromDateBackgroundDateTimePicker_ValueChanged);
            // 
            // PriorityBackgroundTextBox
            // 
            this.PriorityBackgroundTextBox.Enabled = false;
            this.PriorityBackgroundTextBox.Location = new System.Drawing.Point(161, 56);
            this.PriorityBackgroundTextBox.Name = "PriorityBackgroundTextBox";
            this.PriorityBackgroundTextBox.Size = new System.Drawing.Size(49, 20);
            this.PriorityBackgroundTextBox.TabIndex = 4;
            this.PriorityBackgroundTextBox.Text = "98";
            // 
            // PriorityBackgroundLabel
            // 
            this.PriorityBackgroundLabel.AutoSize = true;
            this.PriorityBackgroundLabel.Location = new System.Drawing.Point(21, 59);
            this.PriorityBackgroundLabel.Name = "PriorityBackgroundLabel";
            this.PriorityBackgroundLabel.Size = new System.Drawing.Size(61, 13);
            this.PriorityBackgroundLabel.TabIndex = 4;
            this.PriorityBackgroundLabel.Text = "Приоритет";
            // 
            // GroupBackgroundTextBox
            // 
            this.GroupBackgroundTextBox.Enabled = false;
            this.GroupBackgroundTextBox.Location = new System.Drawing.Point(60, 17);
            this.GroupBackgroundTextBox.Name = "GroupBackgroundTextBox";
            this.GroupBackgroundTextBox.Size = new System.Drawing.Size(49, 20);
            this.GroupBackgroundTextBox.TabIndex = 10;
            this.GroupBackgroundTextBox.Text = "98";
            // 
            // GroupBackgroundLabel
            // 
            this.GroupBackgroundLabel.AutoSize = true;
            this.GroupBackgroundLabel.Location = new System.Drawing.Point(10, 20);
            this.GroupBackgroundLabel.Name = "GroupBackgroundLabel";
            this.GroupBackgroundLabel.Size = new System.Drawing.Size(42, 13);
            this.GroupBackgroundLabel.TabIndex = 9;
            this.GroupBackgroundLabel.Text = "Группа";
            // 
            // LogsTabPage
            // 
            this.LogsTabPage.Controls.Add(this.LogErrorLogsCheckBox);
            this.LogsTabPage.Controls.Add(this.LogEventLogsCheckBox);
            this.LogsTabPage.Location = new System.Drawing.Point(4, 22);
            this.LogsTabPage.Name = "LogsTabPage";
            this.LogsTabPage.Size = new System.Drawing.Size(765, 376);
            this.LogsTabPage.TabIndex = 4;
            this.LogsTabPage.Text = "Логи";
            this.LogsTabPage.UseVisualStyleBackColor = true;
            // 
            // LogErrorLogsCheckBox
            // 
            this.LogErrorLogsCheckBox.AutoSize = true;
            this.LogErrorLogsCheckBox.Location = new System.Drawing.Point(32, 71);
            this.LogErrorLogsCheckBox.Name = "LogErrorLogsCheckBox";
            this.LogErrorLogsCheckBox.Size = new System.Drawing.Size(86, 17);
            this.LogErrorLogsCheckBox.TabIndex = 1;
            this.LogErrorLogsCheckBox.Text = "Лог ошибок";
            this.LogErrorLogsCheckBox.UseVisualStyleBackColor = true;
            this.LogErrorLogsCheckBox.CheckedChanged += new System.EventHandler(this.LogErrorLogsCheckBox_CheckedChanged);
            // 
            // LogEventLogsCheckBox
            // 
            this.LogEventLogsCheckBox.AutoSize = true;
            this.LogEventLogsCheckBox.Location = new System.Drawing.Point(32, 48);
            this.LogEventLogsCheckBox.Name = "LogEventLogsCheckBox";
            this.LogEventLogsCheckBox.Size = new System.Drawing.Size(91, 17);
            this.LogEventLogsCheckBox.TabIndex = 0;
            this.LogEventLogsCheckBox.Text = "Лог событий";
            this.LogEventLogsCheckBox.UseVisualStyleBackColor = true;
            this.LogEventLogsCheckBox.CheckedChanged += new System.EventHandler(this.LogEventLogsCheckBox_CheckedChanged);
            // 
            // SaveButton
            // 
            this.SaveButton.Location = new System.Drawing.Point(583, 409);
            this.SaveButton.Name = "SaveButton";
            this.SaveButton.Size = new System.Drawing.Size(80, 30);
            this.SaveButton.TabIndex = 1;
            this.SaveButton.Text = "Сохранить";
            this.SaveButton.UseVisualStyleBackColor = true;
            this.SaveButton.Click += new System.EventHandler(this.SaveButton_Click);
            // 
            // CanceleButton
            // 
            this.CanceleButton.Location = new System.Drawing.Point(669, 408);
            this.CanceleButton.Name = "CanceleButton";
            this.CanceleButton.Size = new System.Drawing.Size(80, 31);
            this.CanceleButton.TabIndex = 2;
            this.CanceleButton.Text = "Отмена";
            this.CanceleButton.UseVisualStyleBackColor = true;
            this.CanceleButton.Click += new System.EventHandler(this.CanceleButton_Click);
            // 
            // ConfigRinForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(773, 450);
            this.Controls.Add(this.CanceleButton);
            this.Controls.Add(this.SaveButton);
            this.Controls.Add(this.tabControl);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ConfigRinForm";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Конфигурирование речевого информатора";
            this.Load += new System.EventHandler(this.ConfigRinForm_Load);
            this.tabControl.ResumeLayout(false);
            this.PlayerTabPage.ResumeLayout(false);
            this.PlayerTabPage.PerformLayout();
            this.OptionPlayerGroupBox.ResumeLayout(false);
            this.OptionPlayerGroupBox.PerformLayout();
            this.SchedulePlayerGroupBox.ResumeLayout(false);
            this.SchedulePlayerGroupBox.PerformLayout();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Gain0PlayerTrackBar)).EndInit();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Gain1PlayerTrackBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar5)).EndInit();
            this.panel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Gain2PlayerTrackBar)).EndInit();
            this.panel5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Gain6PlayerTrackBar)).EndInit();
            this.panel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Gain3PlayerTrackBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar8)).EndInit();
            this.panel6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Gain7PlayerTrackBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar11)).EndInit();
            this.panel8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Gain5PlayerTrackBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar14)).EndInit();
            this.panel7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Gain4PlayerTrackBar)).EndInit();
            this.CallDispTabPage.ResumeLayout(false);
            this.CallDispTabPage.PerformLayout();
            this.OptionsCallDispGroupBox.ResumeLayout(false);
            this.OptionsCallDispGroupBox.PerformLayout();
            this.GainLeftCallDispPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GainCallDispTrackBar)).EndInit();
            this.FloorsTabPage.ResumeLayout(false);
            this.FloorsTabPage.PerformLayout();
            this.OptionsFloorsGroupBox.ResumeLayout(false);
            this.OptionsFloorsGroupBox.PerformLayout();
            this.GainLevelFloorsPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GainFloorsTrackBar)).EndInit();
            this.BackgroundTabPage.ResumeLayout(false);
            this.BackgroundTabPage.PerformLayout();
            this.OptionsBackgroundGroupBox.ResumeLayout(false);
            this.OptionsBackgroundGroupBox.PerformLayout();
            this.GainLevelBackgroundPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GainBackgroundTrackBar)).EndInit();
            this.LogsTabPage.ResumeLayout(false);
            this.LogsTabPage.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
