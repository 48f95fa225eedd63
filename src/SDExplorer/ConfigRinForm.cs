/*
 * Edits the Rin configuration in a tabbed dialog. On Load it reads a ConfigRin through XmlConfig
 * and copies each section that is present (player, call dispatch, floors, background, logs) into
 * that section's tab. It removes the tab of any section that is null. After that, the enable
 * checkboxes and the day gain track bars write changes straight back into the same _ConfigRin
 * object, so the controls and the model share one state while the form is open. Each EnableGroup
 * method decides which controls of one section can be edited, and it runs both during Load and
 * whenever that section's Enable box changes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Resources;

namespace SDExplorer
{
    public partial class ConfigRinForm : Form
    {
        /// <summary>
        /// The configuration being edited. Load replaces this with whatever XmlConfig.Read returns,
        /// and every handler below changes that instance in place rather than a copy.
        /// </summary>
        private ConfigRin _ConfigRin;
        /// <summary>
        /// Reader used once, at the start of Load; a null result from it aborts the form.
        /// </summary>
        private XmlConfig Config = new XmlConfig();

        public bool bSave;
        bool bLoadPeriods = false; // true while Load fills the period boxes, so their handlers leave the schedule as read

        private IContainer components;
        private TabControl tabControl;
        /// <summary>
        /// One tab page per configuration section. Load removes the page of any section whose
        /// object is null, so only sections that exist can be edited.
        /// </summary>
        private TabPage PlayerTabPage;
        private TabPage CallDispTabPage;
        private TabPage FloorsTabPage;
        private TabPage BackgroundTabPage;
        private GroupBox OptionPlayerGroupBox;
        private TextBox TPlayDelayPlayerTextBox;
        private Label TPlayDelayPlayerLabel;
        private TextBox CounterPlayerTextBox;
        private Label CounterPlayerLabel;
        private CheckBox EnablePlayerCheckBox;
        private DateTimePicker ToTimePlayerDateTimePicker;
        private Label ToDateTimeLabel;
        private DateTimePicker ToDatePlayerDateTimePicker;
        private DateTimePicker FromTimePlayerDateTimePicker;
        private Label FromDateTimeLabel;
        private DateTimePicker FromDatePlayerDateTimePicker;
        private TextBox PriorityPlayerTextBox;
        private Label PriorityPlayerLabel;
        private TextBox GroupPlayerTextBox;
        private Label GroupPlayerLabel;
        private GroupBox OptionsCallDispGroupBox;
        private TextBox FolderCallDispTextBox;
        private Label FolderCallDispLabel;
        private Label Language2CallDispLabel;
        private Label Language1CallDispLabel;
        private TextBox TPauseMsgCallDispTextBox;
        private Label TPauseCallDispLabel;
        private Label RepeatMsgCallDispLabel;
        private TextBox TPlayDelayCallDispTextBox;
        private Label TPlayDelayCallDispLabel;
        private TextBox CounterCallDispTextBox;
        private Label CounterCallDispLabel;
        private CheckBox EnableCallDispCheckBox;
        private DateTimePicker ToTimeCallDispDateTimePicker;
        private Label ToDateTimeCallDispLabel;
        private DateTimePicker ToDateCallDispDateTimePicker;
        private DateTimePicker FromTimeCallDispDateTimePicker;
        private Label FromDateTimeCallDispLabel;
        private DateTimePicker FromDateCallDispDateTimePicker;
        private TextBox PriorityCallDispTextBox;
        private Label PriorityCallDispLabel;
        private TextBox GroupCallDispTextBox;
        private Label GroupCallDispLabel;
        private GroupBox OptionsFloorsGroupBox;
        /// <summary>
        /// Per-floor audio file list. Load adds one row per _AudioMessageFloor entry, with the
        /// floor number as the item text.
        /// </summary>
        private ListView MessagesFileFloorsListView;
        private ColumnHeader FloorsColumnHeader;
        private ColumnHeader FileColumnHeader;
        private TextBox FolderFloorsTextBox;
        private Label FolderFloorsLabel;
        private Label Language2FloorsLabel;
        private Label Language1FloorsLabel;
        private TextBox TPauseMsgFloorsTextBox;
        private Label TPauseMsgLabel;
        private Label RepeatMsgFloorsLabel;
        private TextBox TPlayDelayFloorsTextBox;
        private Label TPlayDelayFloorsLabel;
        private TextBox CounterFloorsTextBox;
        private Label CounterFloorsLabel;
        private CheckBox EnableFloorsCheckBox;
        private DateTimePicker ToTimeFloorsDateTimePicker;
        private Label ToDateTimeFloorsLabel;
        private DateTimePicker ToDateFloorsDateTimePicker;
        private DateTimePicker FromTimeFloorsDateTimePicker;
        private Label FromDateFloorsLabel;
        private DateTimePicker FromDateFloorsDateTimePicker;
        private TextBox PriorityFloorsTextBox;
        private Label PriorityFloorsLabel;
        private TextBox GroupFloorsTextBox;
        private Label GroupFloorsLabel;
        private GroupBox OptionsBackgroundGroupBox;
        private TextBox TPauseMsgBackgroundTextBox;
        private Label TPauseMsgBackgroundLabel;
        private Label RepeatMsgBackgroundLabel;
        private Label TPauseDelayBackgroundLabel;
        private TextBox CounterBackgroundTextBox;
        private Label CounterBackgroundLabel;
        private CheckBox EnableBackgroundCheckBox;
        private DateTimePicker ToTimeBackgroundDateTimePicker;
        private Label ToDateTimeBackGroundLabel;
        private DateTimePicker ToDateBackgroundDateTimePicker;
        private DateTimePicker FromTimeBackgroundDateTimePicker;
        private Label FromDateTimeBackgroundLabel;
        private DateTimePicker FromDateBackgroundDateTimePicker;
        private TextBox PriorityBackgroundTextBox;
        private Label PriorityBackgroundLabel;
        private TextBox GroupBackgroundTextBox;
        private Label GroupBackgroundLabel;
        private TabPage LogsTabPage;
        private CheckBox LogErrorLogsCheckBox;
        private CheckBox LogEventLogsCheckBox;
        private Button SaveButton;
        private Button CanceleButton;
        private Label msPlayerLabel;
        private Panel GainLeftCallDispPanel;
        private TrackBar GainCallDispTrackBar;
        private Label GainCallDispLabel;
        private Label ms100CallDispLabel;
        private Label msCallDispLabel;
        private Label NumPlayMessageCallDispLabel;
        private ComboBox NumPlayMesCallDispComboBox;
        private Label Message01CallDispLabel;
        private Label Message00CallDispLabel;
        private TextBox Message01CallDispTextBox;
        private TextBox Message00CallDispTextBox;
        private TextBox TPlayDelayBackgroundTextBox;
        private Label ms100FloorsLabel;
        private Label msFloorsLabel;
        private Label ms100BackgroundLabel;
        private Label msBackgroundLabel;
        /// <summary>
        /// Holds all eight day-schedule rows. Disabling a group box in WinForms disables every
        /// control inside it, so EnableGroupPlayer toggles just this box.
        /// </summary>
        private GroupBox SchedulePlayerGroupBox;
        private Panel panel1;
        private TrackBar Gain0PlayerTrackBar;
        private Label label8;
        private TextBox PeriodDay0EndTextBox;
        private TextBox PeriodDay7StartTextBox;
        private TextBox PeriodDay0StartTextBox;
        private TextBox PeriodDay7EndTextBox;
        private Label label1;
        private Label label9;
        private Panel panel2;
        private TrackBar Gain1PlayerTrackBar;
        private TrackBar trackBar5;
        private TextBox PeriodDay6StartTextBox;
        private TextBox PeriodDay6EndTextBox;
        private Label label10;
        private TextBox PeriodDay1EndTextBox;
        private TextBox PeriodDay5StartTextBox;
        private TextBox PeriodDay1StartTextBox;
        private TextBox PeriodDay5EndTextBox;
        private Label label5;
        private Label label11;
        private Panel panel3;
        private TrackBar Gain2PlayerTrackBar;
        private TextBox PeriodDay4StartTextBox;
        private TextBox PeriodDay4EndTextBox;
        private TextBox PeriodDay2EndTextBox;
        private TextBox PeriodDay2StartTextBox;
        private Label label7;
        private Panel panel5;
        private TrackBar Gain6PlayerTrackBar;
        private Panel panel4;
        private TrackBar Gain3PlayerTrackBar;
        private TrackBar trackBar8;
        private Panel panel6;
        private TrackBar Gain7PlayerTrackBar;
        private TrackBar trackBar11;
        private Label label6;
        private TextBox PeriodDay3StartTextBox;
        private Panel panel8;
        private TrackBar Gain5PlayerTrackBar;
        private TrackBar trackBar14;
        private TextBox PeriodDay3EndTextBox;
        private Panel panel7;
        private TrackBar Gain4PlayerTrackBar;
        private Label label4;
        private Panel GainLevelFloorsPanel;
        private TrackBar GainFloorsTrackBar;
        private Label GainFloorsLabel;
        private Label label2;
        private Panel GainLevelBackgroundPanel;
        private TrackBar GainBackgroundTrackBar;
        private Label GainBackgroundLabel;
        private ColumnHeader ContentColumnHeader;
        private ColumnHeader ChangeColumnHeader;
        private Label label3;
        /// <summary>
        /// Repeat-count lists. Load fills each with "0", "1" and "2", so the selected index equals
        /// the stored count.
        /// </summary>
        private ComboBox RepeatMsgCallDispComboBox;
        private ComboBox Language2CallDispComboBox;
        private ComboBox Language1CallDispComboBox;
        private ComboBox RepeatMsgFloorsComboBox;
        private ComboBox Language2FloorsComboBox;
        private ComboBox Language1FloorsComboBox;
        private ComboBox RepeatMsgBackgroundComboBox;
        /// <summary>
        /// Labels beside the day gain bars. Each is rewritten as "(value)" by the matching
        /// GainNPlayerTrackBar_ValueChanged handler.
        /// </summary>
        private Label GainLevel0PlayerLabel;
        private Label GainLevel7PlayerLabel;
        private Label GainLevel6PlayerLabel;
        private Label GainLevel5PlayerLabel;
        private Label GainLevel4PlayerLabel;
        private Label GainLevel3PlayerLabel;
        private Label GainLevel2PlayerLabel;
        private Label GainLevel1PlayerLabel;
        private Label GainLevelCallDispLabel;
        private Label GainLevelFloorsLabel;
        private Label GainLevelBackgroundLabel;

        /// <summary>
        /// Builds the controls, then gives _ConfigRin a default-constructed value so the field is
        /// not null before Load reads the real configuration.
        /// </summary>
        public ConfigRinForm()
        {
            InitializeComponent();
            _ConfigRin = new ConfigRin();
        }

        /// <summary>
        /// Fills every tab from the configuration just read. Bad stored values are not corrected
        /// here: an unparsable string throws from DateTime.Parse or Int32.Parse, and an
        /// out-of-range track bar value or combo index throws from the control's setter, so Load
        /// stops at that point.
        /// </summary>
        private void ConfigRinForm_Load(object sender, EventArgs e)
        {
            _ConfigRin = Config.Read();
            // A null result means the configuration could not be read. The message box names the
            // ini file, and the form closes.
            if (_ConfigRin == null)
            {
                MessageBox.Show("Невозможно прочитать файл SD_Rin\\Configrin.ini", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                // Close does not end this method, so the return that follows is what keeps the
                // rest of Load from dereferencing a null _ConfigRin.
                this.Close();
                return;
            }

            // Optiions Player
            if (_ConfigRin._Player != null)
            {
                // Setting Checked raises CheckedChanged only when the value actually changes.
                // EnableGroupPlayer is therefore also called directly, so the controls get the
                // right enabled state even when the box already matches the stored flag.
                EnablePlayerCheckBox.Checked = _ConfigRin._Player._Options.Enable; EnableGroupPlayer(_ConfigRin._Player._Options.Enable);
                // Group and Priority are converted with ToString. Counter and TPlayDelay are
                // already strings and are copied as they are.
                GroupPlayerTextBox.Text = _ConfigRin._Player.Group.ToString();
                PriorityPlayerTextBox.Text = _ConfigRin._Player._Options.Priority.ToString();
                // Date and time are stored as two separate strings, each parsed into its own
                // picker. DateTime.Parse uses the current culture, so the stored text must be
                // readable in that culture's format or FormatException stops Load.
                FromDatePlayerDateTimePicker.Value = DateTime.Parse(_ConfigRin._Player._Options.From_DateTime.Date);
                FromTimePlayerDateTimePicker.Value = DateTime.Parse(_ConfigRin._Player._Options.From_DateTime.Time);
                ToDatePlayerDateTimePicker.Value = DateTime.Parse(_ConfigRin._Player._Options.To_DateTime.Date);
                ToTimePlayerDateTimePicker.Value = DateTime.Parse(_ConfigRin._Player._Options.To_DateTime.Time);
                CounterPlayerTextBox.Text = _ConfigRin._Player._Options.Counter;
                TPlayDelayPlayerTextBox.Text = _ConfigRin._Player._Options.TPlayDelay;

                //======================================
                Gain0PlayerTrackBar.Value = _ConfigRin._Player.DaySchedule0._Gain.GetGainSchedule();
                // The eight day schedules, 0 through 7, each feed one gain bar. TrackBar.Value
                // throws ArgumentOutOfRangeException if GetGainSchedule returns a number outside
                // that bar's Minimum..Maximum.
                Gain1PlayerTrackBar.Value = _ConfigRin._Player.DaySchedule1._Gain.GetGainSchedule();
                Gain2PlayerTrackBar.Value = _ConfigRin._Player.DaySchedule2._Gain.GetGainSchedule();
                Gain3PlayerTrackBar.Value = _ConfigRin._Player.DaySchedule3._Gain.GetGainSchedule();
                Gain4PlayerTrackBar.Value = _ConfigRin._Player.DaySchedule4._Gain.GetGainSchedule();
                Gain5PlayerTrackBar.Value = _ConfigRin._Player.DaySchedule5._Gain.GetGainSchedule();
                Gain6PlayerTrackBar.Value = _ConfigRin._Player.DaySchedule6._Gain.GetGainSchedule();
                Gain7PlayerTrackBar.Value = _ConfigRin._Player.DaySchedule7._Gain.GetGainSchedule();
                //======================================
                bLoadPeriods = true;
                // Each day schedule gives its period as a begin string and an end string. They go
                // into that day's Start and End boxes, day 0 first and day 7 last.
                PeriodDay0StartTextBox.Text = _ConfigRin._Player.DaySchedule0.GetBeginPeriod();
                PeriodDay0EndTextBox.Text = _ConfigRin._Player.DaySchedule0.GetEndPeriod();
                //======================================
                PeriodDay1StartTextBox.Text = _ConfigRin._Player.DaySchedule1.GetBeginPeriod();
                PeriodDay1EndTextBox.Text = _ConfigRin._Player.DaySchedule1.GetEndPeriod();
                //======================================
                PeriodDay2StartTextBox.Text = _ConfigRin._Player.DaySchedule2.GetBeginPeriod();
                PeriodDay2EndTextBox.Text = _ConfigRin._Player.DaySchedule2.GetEndPeriod();
                //======================================
                PeriodDay3StartTextBox.Text = _ConfigRin._Player.DaySchedule3.GetBeginPeriod();
                PeriodDay3EndTextBox.Text = _ConfigRin._Player.DaySchedule3.GetEndPeriod();
                //======================================
                PeriodDay4StartTextBox.Text = _ConfigRin._Player.DaySchedule4.GetBeginPeriod();
                PeriodDay4EndTextBox.Text = _ConfigRin._Player.DaySchedule4.GetEndPeriod();
                //======================================
                PeriodDay5StartTextBox.Text = _ConfigRin._Player.DaySchedule5.GetBeginPeriod();
                PeriodDay5EndTextBox.Text = _ConfigRin._Player.DaySchedule5.GetEndPeriod();
                //======================================
                PeriodDay6StartTextBox.Text = _ConfigRin._Player.DaySchedule6.GetBeginPeriod();
                PeriodDay6EndTextBox.Text = _ConfigRin._Player.DaySchedule6.GetEndPeriod();
                //======================================
                PeriodDay7StartTextBox.Text = _ConfigRin._Player.DaySchedule7.GetBeginPeriod();
                PeriodDay7EndTextBox.Text = _ConfigRin._Player.DaySchedule7.GetEndPeriod();
                // Cleared only after the day 7 boxes are filled, so every one of the sixteen
                // assignments above happens with the flag set.
                bLoadPeriods = false;
            }
            else
                tabControl.TabPages.Remove(PlayerTabPage);

            // Optiions CallDisp
            if (_ConfigRin._CallDisp != null)
            {
                // Same pattern as the player tab: the direct EnableGroupCallDisp call covers the
                // case where setting Checked raises no event.
                EnableCallDispCheckBox.Checked = _ConfigRin._CallDisp._Options.Enable; EnableGroupCallDisp(_ConfigRin._CallDisp._Options.Enable);
                GroupCallDispTextBox.Text = _ConfigRin._CallDisp.Group.ToString();
                PriorityCallDispTextBox.Text = _ConfigRin._CallDisp._Options.Priority.ToString();
                FromDateCallDispDateTimePicker.Value = DateTime.Parse(_ConfigRin._CallDisp._Options.From_DateTime.Date);
                FromTimeCallDispDateTimePicker.Value = DateTime.Parse(_ConfigRin._CallDisp._Options.From_DateTime.Time);
                ToDateCallDispDateTimePicker.Value = DateTime.Parse(_ConfigRin._CallDisp._Options.To_DateTime.Date);
                ToTimeCallDispDateTimePicker.Value = DateTime.Parse(_ConfigRin._CallDisp._Options.To_DateTime.Time);
                CounterCallDispTextBox.Text = _ConfigRin._CallDisp._Options.Counter;
                TPlayDelayCallDispTextBox.Text = _ConfigRin._CallDisp._Options.TPlayDelay;
                // The items are added here, in Load, so the stored RepeatMsg string becomes an
                // index. For example "2" parses to 2 and selects the third item, "2". A
                // non-numeric string throws FormatException, and a number outside 0..2 throws
                // ArgumentOutOfRangeException.
                RepeatMsgCallDispComboBox.Items.AddRange(new object[] { "0", "1", "2" });
                RepeatMsgCallDispComboBox.SelectedIndex = Int32.Parse(_ConfigRin._CallDisp._Options.RepeatMsg);
                TPauseMsgCallDispTextBox.Text = _ConfigRin._CallDisp._Options.TPauseMsg;
                FolderCallDispTextBox.Text = _ConfigRin._CallDisp.Folder;
                // Only the first two audio messages are shown, one per box, so _Message must hold
                // at least two entries or the indexing throws.
                Message00CallDispTextBox.Text = _ConfigRin._CallDisp._AudioMessages._Message[0];
                Message01CallDispTextBox.Text = _ConfigRin._CallDisp._AudioMessages._Message[1];
                //======================================
                for (int Cnt = 0; Cnt < _Language._LanguageRus.Count; Cnt++)
                {
                    // Both language lists get the same names in the same order as
                    // _Language._LanguageRus. That order is what makes the indexes from
                    // GetIndexLang line up with these items.
                    Language1CallDispComboBox.Items.Add(_Language._LanguageRus[Cnt].Name);
                    Language2CallDispComboBox.Items.Add(_Language._LanguageRus[Cnt].Name);
                }
                // GetIndexLang must return a position in that list. A value of -1 leaves the combo
                // box with no selection, and a value at or beyond the item count throws.
                Language1CallDispComboBox.SelectedIndex = _ConfigRin._CallDisp.Language1.GetIndexLang();
                Language2CallDispComboBox.SelectedIndex = _ConfigRin._CallDisp.Language2.GetIndexLang();
                //=======================================
                GainCallDispTrackBar.Value = _ConfigRin._CallDisp._Options._Gain.GetGain();
                // The message choice list has two entries, and Param0 is used directly as the
                // index: 0 selects the first entry and 1 the second. The gain bar just above takes
                // GetGain, which must fit the bar's range.
                NumPlayMesCallDispComboBox.Items.AddRange(new object[] { "Сообщение 1", "Сообщение 2" });
                NumPlayMesCallDispComboBox.SelectedIndex = _ConfigRin._CallDisp._Options.Param0;
            }
            else
                tabControl.TabPages.Remove(CallDispTabPage);

            // Optiions Floors
            if (_ConfigRin._Floors != null)
            {
                // Floors repeats the call dispatch layout without the two message boxes, and adds
                // the per-floor file list.
                EnableFloorsCheckBox.Checked = _ConfigRin._Floors._Options.Enable; EnableGroupFloors(_ConfigRin._Floors._Options.Enable);
                GroupFloorsTextBox.Text = _ConfigRin._Floors.Group.ToString();
                PriorityFloorsTextBox.Text = _ConfigRin._Floors._Options.Priority.ToString();
                FromDateFloorsDateTimePicker.Value = DateTime.Parse(_ConfigRin._Floors._Options.From_DateTime.Date);
                FromTimeFloorsDateTimePicker.Value = DateTime.Parse(_ConfigRin._Floors._Options.From_DateTime.Time);
                ToDateFloorsDateTimePicker.Value = DateTime.Parse(_ConfigRin._Floors._Options.To_DateTime.Date);
                ToTimeFloorsDateTimePicker.Value = DateTime.Parse(_ConfigRin._Floors._Options.To_DateTime.Time);
                CounterFloorsTextBox.Text = _ConfigRin._Floors._Options.Counter;
                TPlayDelayFloorsTextBox.Text = _ConfigRin._Floors._Options.TPlayDelay;
                // Same index rule as the call dispatch repeat list: RepeatMsg must parse to 0, 1
                // or 2.
                RepeatMsgFloorsComboBox.Items.AddRange(new object[] { "0", "1", "2" });
                RepeatMsgFloorsComboBox.SelectedIndex = Int32.Parse(_ConfigRin._Floors._Options.RepeatMsg);
                TPauseMsgFloorsTextBox.Text = _ConfigRin._Floors._Options.TPauseMsg;
                //======================================
                for (int Cnt = 0; Cnt < _Language._LanguageRus.Count; Cnt++)
                {
                    Language1FloorsComboBox.Items.Add(_Language._LanguageRus[Cnt].Name);
                    Language2FloorsComboBox.Items.Add(_Language._LanguageRus[Cnt].Name);
                }
                Language1FloorsComboBox.SelectedIndex = _ConfigRin._Floors.Language1.GetIndexLang();
                Language2FloorsComboBox.SelectedIndex = _ConfigRin._Floors.Language2.GetIndexLang();
                //=======================================
                FolderFloorsTextBox.Text = _ConfigRin._Floors.Folder;
                // After the gain is set, the floor list is filled, but only when
                // _AudioMessageFloor is not null. The list is indexed by floor number starting at
                // -5. With Count 12, for example, Cnt runs from -5 to 6 and adds 12 rows labelled
                // "-5" through "6". Each row holds the floor number, the audio file name, its
                // description and an empty fourth cell.
                GainFloorsTrackBar.Value = _ConfigRin._Floors._Options._Gain.GetGain();
                //=======================================
                if (_ConfigRin._Floors._AudioMessageFloor != null)
                    for (int Cnt = -5; Cnt < _ConfigRin._Floors._AudioMessageFloor.Count-5; Cnt++)
                        MessagesFileFloorsListView.Items.Add(Cnt.ToString()).SubItems.
                            AddRange(new string[] {   _ConfigRin._Floors._AudioMessageFloor[Cnt].NameFileAudio, 
                                                    _ConfigRin._Floors._AudioMessageFloor[Cnt].DescriptionFileAudio,"" });
            }
            else
                tabControl.TabPages.Remove(FloorsTabPage);

            // Optiions Background
            if (_ConfigRin._Background != null)
            {
                // Background has no languages, folder, messages or file list. Its RepeatMsg and
                // TPauseMsg are still loaded but are always read-only; see EnableGroupBackground.
                EnableBackgroundCheckBox.Checked = _ConfigRin._Background._Options.Enable;
                EnableGroupBackground(_ConfigRin._Background._Options.Enable);
                GroupBackgroundTextBox.Text = _ConfigRin._Background.Group.ToString();
                PriorityBackgroundTextBox.Text = _ConfigRin._Background._Options.Priority.ToString();
                FromDateBackgroundDateTimePicker.Value = DateTime.Parse(_ConfigRin._Background._Options.From_DateTime.Date);
                FromTimeBackgroundDateTimePicker.Value = DateTime.Parse(_ConfigRin._Background._Options.From_DateTime.Time);
                ToDateBackgroundDateTimePicker.Value = DateTime.Parse(_ConfigRin._Background._Options.To_DateTime.Date);
                ToTimeBackgroundDateTimePicker.Value = DateTime.Parse(_ConfigRin._Background._Options.To_DateTime.Time);
                CounterBackgroundTextBox.Text = _ConfigRin._Background._Options.Counter;
                TPlayDelayBackgroundTextBox.Text = _ConfigRin._Background._Options.TPlayDelay;
                RepeatMsgBackgroundComboBox.Items.AddRange(new object[] { "0", "1", "2" });
                // Same parse-as-index rule as the other repeat lists.
                RepeatMsgBackgroundComboBox.SelectedIndex = Int32.Parse(_ConfigRin._Background._Options.RepeatMsg);
                TPauseMsgBackgroundTextBox.Text = _ConfigRin._Background._Options.TPauseMsg;
                GainBackgroundTrackBar.Value = _ConfigRin._Background._Options._Gain.GetGain();
            }
            else
                tabControl.TabPages.Remove(BackgroundTabPage);

            // Optiions Logs
            if (_ConfigRin._Logs != null)
            {
                // Logs carries only two flags, one checkbox each. It has no enable box and no
                // EnableGroup method.
                LogEventLogsCheckBox.Checked = _ConfigRin._Logs.Events;
                LogErrorLogsCheckBox.Checked = _ConfigRin._Logs.Error;
            }
            else
                tabControl.TabPages.Remove(LogsTabPage);

            // Subscribing only now means that any Invalidated events raised while the floor rows
            // were being added are not delivered to MessagesFileFloorsListView_Invalidated. The
            // subscription is made even when the Floors tab was removed.
            this.MessagesFileFloorsListView.Invalidated += new System.Windows.Forms.InvalidateEventHandler(this.MessagesFileFloorsListView_Invalidated);
        }

        //========================================================================================
        // Config Editor для Rin
        //========================================================================================
        private void EnableGroupPlayer(bool state)
        {
            // Priority and Counter stay read-only whatever state is. The other player fields
            // follow state, and so do all eight day schedules through SchedulePlayerGroupBox.
            PriorityPlayerTextBox.Enabled = false;
            FromDatePlayerDateTimePicker.Enabled = state;
            FromTimePlayerDateTimePicker.Enabled = state;
            ToDatePlayerDateTimePicker.Enabled = state;
            ToTimePlayerDateTimePicker.Enabled = state;
            CounterPlayerTextBox.Enabled = false;
            TPlayDelayPlayerTextBox.Enabled = state;

            // This one call enables or disables every gain bar and period box inside the group
            // box, so they need no calls of their own.
            SchedulePlayerGroupBox.Enabled = state;
        }

        private void EnableGroupCallDisp(bool state)
        {
            // Priority, Counter and Folder stay read-only. Every other call dispatch control
            // follows state, including both message boxes, the message choice, and the gain bar
            // with its label.
            PriorityCallDispTextBox.Enabled = false;
            FromDateCallDispDateTimePicker.Enabled = state;
            FromTimeCallDispDateTimePicker.Enabled = state;
            ToDateCallDispDateTimePicker.Enabled = state;
            ToTimeCallDispDateTimePicker.Enabled = state;
            CounterCallDispTextBox.Enabled = false;
            TPlayDelayCallDispTextBox.Enabled = state;
            RepeatMsgCallDispComboBox.Enabled = state;
            TPauseMsgCallDispTextBox.Enabled = state;
            Language1CallDispComboBox.Enabled = state;
            Language2CallDispComboBox.Enabled = state;
            FolderCallDispTextBox.Enabled = false;
            NumPlayMesCallDispComboBox.Enabled = state;
            Message00CallDispTextBox.Enabled = state;
            Message01CallDispTextBox.Enabled = state;
            GainCallDispTrackBar.Enabled = state;
            GainCallDispLabel.Enabled = state;
        }

        private void EnableGroupFloors(bool state)
        {
            // Like the call dispatch version: Priority, Counter and Folder stay read-only, while
            // the rest follow state, including the floor file list and the gain bar.
            PriorityFloorsTextBox.Enabled = false;
            FromDateFloorsDateTimePicker.Enabled = state;
            FromTimeFloorsDateTimePicker.Enabled = state;
            ToDateFloorsDateTimePicker.Enabled = state;
            ToTimeFloorsDateTimePicker.Enabled = state;
            CounterFloorsTextBox.Enabled = false;
            TPlayDelayFloorsTextBox.Enabled = state;
            RepeatMsgFloorsComboBox.Enabled = state;
            TPauseMsgFloorsTextBox.Enabled = state;
            Language1FloorsComboBox.Enabled = state;
            Language2FloorsComboBox.Enabled = state;
            FolderFloorsTextBox.Enabled = false;
            MessagesFileFloorsListView.Enabled = state;
            GainFloorsTrackBar.Enabled = state;

        }
        private void EnableGroupBackground(bool state)
        {
            // Background keeps four controls read-only whatever state is: Priority, Counter,
            // RepeatMsg and TPauseMsg. Only the four date-time pickers, TPlayDelay and the gain
            // bar follow state.
            PriorityBackgroundTextBox.Enabled = false;
            FromDateBackgroundDateTimePicker.Enabled = state;
            FromTimeBackgroundDateTimePicker.Enabled = state;
            ToDateBackgroundDateTimePicker.Enabled = state;
            ToTimeBackgroundDateTimePicker.Enabled = state;
            CounterBackgroundTextBox.Enabled = false;
            RepeatMsgBackgroundComboBox.Enabled = false;
            TPauseMsgBackgroundTextBox.Enabled = false;
            TPlayDelayBackgroundTextBox.Enabled = state;
            GainBackgroundTrackBar.Enabled = state;
        }

        private void EnablePlayerCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // The new flag goes into the model at once, not at save time, and then the controls
            // are enabled or disabled to match. Both branches do the same as storing Checked and
            // passing it on.
            if (EnablePlayerCheckBox.Checked) { _ConfigRin._Player._Options.Enable = true; EnableGroupPlayer(true); }
            else { _ConfigRin._Player._Options.Enable = false; EnableGroupPlayer(false); }
        }

        private void EnableCallDispCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // Same as the player handler, for the call dispatch section and its controls.
            if (EnableCallDispCheckBox.Checked) { _ConfigRin._CallDisp._Options.Enable = true; EnableGroupCallDisp(true); }
            else { _ConfigRin._CallDisp._Options.Enable = false; EnableGroupCallDisp(false); }
        }

        private void EnableFloorsCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // Same as the player handler, for the floors section; it also turns the floor file
            // list on or off.
            if (EnableFloorsCheckBox.Checked) { _ConfigRin._Floors._Options.Enable = true; EnableGroupFloors(true); }
            else { _ConfigRin._Floors._Options.Enable = false; EnableGroupFloors(false); }
        }

        private void EnableBackgroundCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // Same as the player handler, for the background section. The four controls that
            // EnableGroupBackground always disables stay disabled either way.
            if (EnableBackgroundCheckBox.Checked) { _ConfigRin._Background._Options.Enable = true; EnableGroupBackground(true); }
            else { _ConfigRin._Background._Options.Enable = false; EnableGroupBackground(false); }
        }

        //==========================================================
        private void Gain0PlayerTrackBar_ValueChanged(object sender, EventArgs e)
        {
            // The label shows the bar value in parentheses, so a value of 7 shows "(7)". The same
            // value is stored in day 0's schedule gain straight away.
            GainLevel0PlayerLabel.Text = string.Format("({0})", Gain0PlayerTrackBar.Value.ToString());
            _ConfigRin._Player.DaySchedule0._Gain.SetGainSchedule(Gain0PlayerTrackBar.Value);
        }

        private void Gain1PlayerTrackBar_ValueChanged(object sender, EventArgs e)
        {
            // Same as day 0, for day 1's label and schedule gain.
            GainLevel1PlayerLabel.Text = string.Format("({0})", Gain1PlayerTrackBar.Value.ToString());
            _ConfigRin._Player.DaySchedule1._Gain.SetGainSchedule(Gain1PlayerTrackBar.Value);
        }
        private void Gain2PlayerTrackBar_ValueChanged(object sender, EventArgs e)
        {
            // Same as day 0, for day 2's label and schedule gain.
            GainLevel2PlayerLabel.Text = string.Format("({0})", Gain2PlayerTrackBar.Value.ToString());
            _ConfigRin._Player.DaySchedule2._Gain.SetGainSchedule(Gain2PlayerTrackBar.Value);
        }
        private void Gain3PlayerTrackBar_ValueChanged(object sender, EventArgs e)
        {
            // Same as day 0, for day 3's label and schedule gain.
            GainLevel3PlayerLabel.Text = string.Format("({0})", Gain3PlayerTrackBar.Value.ToString());
            _ConfigRin._Player.DaySchedule3._Gain.SetGainSchedule(Gain3PlayerTrackBar.Value);
        }
        private void Gain4PlayerTrackBar_ValueChanged(object sender, EventArgs e)
        {
            // Same as day 0, for day 4's label and schedule gain.
            GainLevel4PlayerLabel.Text = string.Format("({0})", Gain4PlayerTrackBar.Value.ToString());
            _ConfigRin._Player.DaySchedule4._Gain.SetGainSchedule(Gain4PlayerTrackBar.Value);
        }
    }
}
