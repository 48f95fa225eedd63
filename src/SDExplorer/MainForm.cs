using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using SDExplorer.Properties;
using System.Threading;
using System.Xml.Linq;
using System.Xml.Serialization;

namespace SDExplorer
{
    using System.Net;
    using Packet;
    using ELRAVEXProtocolV7;
    using SDExplorer.Struct;

    public partial class MainForm : Form
    {
        /// <summary>
        /// Local file-system helper: CreateDirs fills a list view from a folder, and
        /// _iconListManager supplies the icon indices that the SD listings use too.
        /// </summary>
        private readonly FileExplorer fLExplorer = new FileExplorer();

        /// <summary>
        /// The action queue is keyed by device ident; every SD operation goes through AddAction,
        /// and the callbacks are attached in MainForm_Load before Init is called.
        /// </summary>
        public DriverV7 Drv = new DriverV7();

        PackV7SDCard PackOut = new PackV7SDCard();

        /// <summary>
        /// Folder stack on the card for each panel: AddLevel and RemoveLevel step in and out of
        /// folders, and GetCurDir gives the path sent to the device and shown in the path label.
        /// </summary>
        private readonly SDCard.DirInfo DirLeft = new SDCard.DirInfo();
        /// <summary>
        /// Not readonly because Disconnect and MessageError replace it with a fresh instance, which
        /// puts the right panel back at the card root.
        /// </summary>
        private SDCard.DirInfo DirRight = new SDCard.DirInfo();

        /// <summary>
        /// Only its Length is read, in NppPosFind; at one byte the test there holds whenever a
        /// fragment ends past the first byte, so the last fragment is always trimmed.
        /// </summary>
        private byte[] m_WriteBuffer = new byte[1];

        /// <summary>
        /// Path of the first structure XML, or empty when the registry value or the file is
        /// missing; StructComboBox_SelectedIndexChanged only loads it when it is not empty.
        /// </summary>
        private string m_PathMPult = string.Empty;

        /// <summary>
        /// A single menu reused for every right-click on the tree; StructTreeView_MouseUp clears it
        /// and adds fresh items each time.
        /// </summary>
        private readonly ContextMenuStrip contextMenuTreeView = new ContextMenuStrip();

        /// <summary>
        /// Fragment table keyed 0..n-1 by fragment number, rebuilt by NppPosFind for each transfer
        /// and read by the send, resend and progress code.
        /// </summary>
        public Dictionary<uint, FragmentFile> NppPosWrFile = new Dictionary<uint, FragmentFile>();

        /// <summary>
        /// Source and destination of the current transfer: the starting handler sets them, and
        /// callbacks and the timer read them later (ReadFileChangeFromDrv writes to m_DistanPath,
        /// WrFinish_Tick sends to it).
        /// </summary>
        string m_SourcePath = "";
        string m_DistanPath = "";
        string m_SourceFile = "";
        /// <summary>
        /// Acknowledgment count per fragment number; it is locked because the driver callback and
        /// the timer thread both read and write it.
        /// </summary>
        private Dictionary<int, int> NppList = new Dictionary<int, int>();

        /// <summary>
        /// Filled by ChekingNpp with fragment numbers that have no acknowledgment, in ascending
        /// order, so the first entry is the lowest gap.
        /// </summary>
        List<int> BadNppList = new List<int>();

        /// <summary>
        /// How long WrFinish_Tick waits for the acknowledgment of a resent fragment before it
        /// checks for gaps again.
        /// </summary>
        private TimeSpan RTimeout = new TimeSpan(0, 0, 2);

        private List<TreeNode> CurrentNodeMatches = new List<TreeNode>();

        /// <summary>
        /// Decides which panel and folder stack the next callback fills; it is set by mouse-down,
        /// activation, drive selection, connecting and the card-to-card copy handlers.
        /// </summary>
        private TypePanel ActivePanel;
        private CommandLine cmd;

        /// <summary>
        /// Modal overlay shown over a path bar while a listing is pending; ListingDirChangeFromDrv
        /// and MessageError call Stop to close it.
        /// </summary>
        private ProgressBarForm WaitProgress;
        /// <summary>
        /// One-shot timer for a command-line start, so Connected runs from the message loop after
        /// Load has returned rather than inside it.
        /// </summary>
        private System.Windows.Forms.Timer TStartConnection;
        /// <summary>
        /// True while the structure pane is open; connecting then uses the Device picked from the
        /// tree instead of asking ConnectsForm, and UpdateTreeView handles packets only in this
        /// state.
        /// </summary>
        bool bStruct = false;//false-не отображать, true-отображать
        /// <summary>
        /// Tree node selected when the connection succeeded; it is drawn red while connected and
        /// set back to black by Disconnect and MessageError.
        /// </summary>
        private TreeNode mConnectedTreeNode = null;
        /// <summary>
        /// Set when no structure source exists; Disconnect and MessageError then leave
        /// DevicesToolStripButton disabled.
        /// </summary>
        bool noStruct = false;

        /// <summary>
        /// Bytes confirmed so far in the current transfer, summed by FileProgress from fragment
        /// lengths; reset before each transfer.
        /// </summary>
        private int LoadSizeFile = 0;


        const int WND_SIZE = 5;
        /// <summary>
        /// Payload size of every fragment after the first; the first is smaller by the path length
        /// plus 13 (see NppPosFind).
        /// </summary>
        public const int MAX_SIZE_PACKET = 485;
        /// <summary>
        /// Index of the last fragment, which is held back until every earlier fragment is
        /// acknowledged.
        /// </summary>
        private uint m_NPP = 0;


        /// <summary>
        /// Polls every 100 ms on a thread-pool thread during an upload; WrFinish_Tick disposes it
        /// after the last fragment has been sent.
        /// </summary>
        private System.Threading.Timer wrFinish;
        /// <summary>
        /// Until this is true WrFinish_Tick does nothing; it is set by the acknowledgment of
        /// fragment m_NPP - 1, by DevNotResponse, or at once for a one-fragment file.
        /// </summary>
        bool isWrFinish = false;
        /// <summary>
        /// Fragment being resent and whether a resend is waiting for its acknowledgment;
        /// RecvWriteFile clears isResend when that fragment is confirmed.
        /// </summary>
        int resend_npp = 0;
        bool isResend = false;
        /// <summary>
        /// When the pending resend went out; compared against RTimeout.
        /// </summary>
        private DateTime RTime;

        /// <summary>
        /// Set once a configuration save has been started; when that save completes,
        /// WriteFileChangeFromDrv queues the remote command and clears it.
        /// </summary>
        bool bCommandRestart = false;
        /// <summary>
        /// Holds the tree selection while a node context menu is shown, so it can be put back.
        /// </summary>
        TreeNode m_OldSelectNode = null;
        /// <summary>
        /// One-second progress timer for the configuration read and save; WaitingTimer_Tick gives
        /// up after seven ticks.
        /// </summary>
        System.Threading.Timer waitingTimer;

        bool bEditConfigRin = false; //true - редактирование конфигурации, false - нет
        bool bSaveConfigRin = false; //false - просто чтение, true - чтение и запись

        /// <summary>
        /// Next value for StateStripProgressBar; WaitingTimer_Tick increments it and stops once it
        /// passes 6, the bar's Maximum.
        /// </summary>
        private int PBValue = 0;

        /// <summary>
        /// Builds the parts the designer does not: the two list views, with the right one disabled
        /// until a connection succeeds, and the three context-menu item sets that
        /// ContextMenu_Opening switches between.
        /// </summary>
        public MainForm()
        {
            InitializeComponent();


            // Each panel's Name must match a TypePanel member name, because Lv_MouseDown and
            // Lv_ItemActivate turn it back into ActivePanel with Enum.Parse.
            LeftPanel = new MyListView {Name = TypePanel.Left.ToString(), Enabled = true};
            RightPanel = new MyListView {Name = TypePanel.Right.ToString(), Enabled = false};

          

             // These arrays are kept and reused; ContextMenu_Opening clears the menu and adds one
             // of them each time it opens.
             standartMenuItem = new[]{
                            new ToolStripMenuItem("Создать папку", null, OnCreateDir),
                            new ToolStripMenuItem("Удалить", null, OnDelete),
                            new ToolStripMenuItem("Переименовать", null, OnRename)};

             createDirMenuItem = new[]{
                            new ToolStripMenuItem("Создать папку", null, OnCreateDir)};

             standartMenuItem_AddConfig = new[]{
                            new ToolStripMenuItem("Создать папку", null, OnCreateDir),
                            new ToolStripMenuItem("Удалить", null, OnDelete),
                            new ToolStripMenuItem("Переименовать", null, OnRename),
                            new ToolStripMenuItem("Конфигурирование устройства", null, OnConfigXml)};

             contextMenu = new ContextMenuStrip();
             contextMenu.Items.AddRange(standartMenuItem);
             contextMenu.Opening += ContextMenu_Opening;

            // The combo Tag names the panel it controls; DriveLabel_SelectedIndexChanged reads it
            // to set ActivePanel before it lists a drive.
            DriveLabelLeftComboBox.Tag = TypePanel.Left;
            DriveLabelRightComboBox.Tag = TypePanel.Right;

            // Applies the Explorer visual style to the native control; InitListView and
            // MainForm_Load do the same for the list views and the tree.
            SetWindowTheme(this.DriveLabelLeftComboBox.Handle, "Explorer", null);
        }

        /// <summary>
        /// Queues a who-are-you query for the current Device; the reply comes back through
        /// OnUpdateTreeView and updates the node in SearchNodes.
        /// </summary>
        void MnuUpdateState_Click(object sender, EventArgs e)
        {
            Drv.AddAction(Device.Ident, new ActionV7WhoAreYou(Device));
        }

        /// <summary>
        /// Rebuilds the menu for the active panel on every opening: with nothing selected it offers
        /// only "create folder"; in a local panel the "[..]" row cancels the menu; in the SD panel
        /// only SDFiles rows get a menu, and Configrin.ini also gets the configuration entry.
        /// </summary>
        private void ContextMenu_Opening(object sender, CancelEventArgs e)
        {
            var activeListView = ActivePanel == TypePanel.Left ? LeftPanel : RightPanel;

            contextMenu.Items.Clear();

            if (activeListView.SelectedItems.Count != 0)
            {
                contextMenu.Items.AddRange(standartMenuItem);

                // Panel Tag is the drive text for local panels and "SD CARD" for the card, so this
                // splits local rows from card rows.
                if (activeListView.Tag.ToString() != "SD CARD")
                {
                    if ((activeListView.FocusedItem.Text == "[..]"))
                    {
                        e.Cancel = true;
                        return;
                    }
                }
                else
                {

                    // Rows without an SDFiles tag, such as the "[..]" row, get no menu in the SD
                    // panel.
                    if (!(activeListView.SelectedItems[0].Tag is SDCard.SDFiles))
                    {
                        e.Cancel = true;
                        return;
                    }
                    var fl = ((SDCard.SDFiles)activeListView.SelectedItems[0].Tag);
          
                    // Recorded here because OnConfigXml, which the menu may run next, reads the
                    // card file from m_SourcePath into m_DistanPath.
                    m_SourcePath = fl.FullName;
                    m_SourceFile = fl.Fn;
                   
                    // The local copy goes to the program's startup folder under the card file's
                    // own name.
                    m_DistanPath = Application.StartupPath + "//" + m_SourceFile;

                    // Exact, case-sensitive match; only this file name gets the extra
                    // configuration entry.
                    if (fl.Fn == "Configrin.ini")
                    {
                        contextMenu.Items.Clear();
                        contextMenu.Items.AddRange(standartMenuItem_AddConfig);
                        return;
                    }
                }
            }
            else
                contextMenu.Items.AddRange(createDirMenuItem);

        }

        /// <summary>
        /// Reads the command line first, because its result decides whether structure sources are
        /// offered, whether a device is connected at once, and whether the saved pane mode is
        /// restored.
        /// </summary>
        private void MainForm_Load(object sender, EventArgs e)
        {
            Text = Application.ProductName + " " + System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString();
            cmd = new CommandLine(Environment.GetCommandLineArgs());
            // Error is 0 for a complete command line, 1 for a malformed one and -1 for none, as
            // the branches below show; structure sources are offered only when it is not 0.
            if (cmd.Error != 0)
            {
                // The registry value gives a folder, and the structure XML path is built under it;
                // the path is kept only if the file exists.
                var pth = LRegistry.Read(@"SOFTWARE\ELRAVEX", "LKDSDRVDST");
                if (!string.IsNullOrEmpty(pth))
                {
                    m_PathMPult = pth + @"ELRAVEXDrv\MPultPro\MPultPro.xml";
                    if (File.Exists(m_PathMPult))
                    {
                        StructComboBox.Items.Add(new ComboboxItem { Text = "Структура MPultPro", Value = "MPULT" });
                    }
                    else
                        m_PathMPult = string.Empty;
                }
                // Any exception from the ELRAVEXDisp call just leaves that entry out.
                try
                {
                    // The provider fills xml through an out parameter; an empty result means there
                    // is no structure, and the entry is left out.
                    var xml = string.Empty;
                    new EvvoLio.ELRAVEXDspClass().GetStruct(out xml);
                    if (!string.IsNullOrEmpty(xml))
                        StructComboBox.Items.Add(new ComboboxItem { Text = "Структура сервера ELRAVEXDisp", Value = "MDISP" });

                }
                catch
                {
                }
                // The handler is attached only now, and setting SelectedIndex to 0 raises it once,
                // so the first source is loaded straight away.
                if (StructComboBox.Items.Count > 0)
                {
                    StructComboBox.SelectedIndexChanged += StructComboBox_SelectedIndexChanged;
                    StructComboBox.SelectedIndex = 0;
                }
                else
                {
                    // With no source the tree pane cannot be opened; noStruct keeps its button
                    // disabled later on.
                    noStruct = true;
                    DevicesToolStripButton.Enabled = false;
                }
            }

            SetWindowTheme(StructTreeView.Handle, "Explorer", null);

            // Creates a document holding only an empty DEVICES root in the working folder, so
            // later reads of device.xml find a well-formed file.
            if (!File.Exists("device.xml"))
            {
                var xDevices = new XDocument(new XElement("DEVICES"));
                xDevices.Save("device.xml");
            }
            // The list views go into row 2, columns 2 and 4, with the copy buttons in column 3
            // between them.
            MainTableLayoutPanel.Controls.Add(LeftPanel, 2, 2);
            MainTableLayoutPanel.Controls.Add(RightPanel, 4, 2);
            
            InitListView(LeftPanel);
            InitListView(RightPanel);
  
            // Only fixed drives are offered, by letter only: "C:\\" becomes "C", and
            // DriveLabel_SelectedIndexChanged adds ":\\" back.
            foreach (var di in DriveInfo.GetDrives())
            {
                if (di.DriveType == DriveType.Fixed)
                {
                    var ss = di.Name.Replace(":\\", "");
                    DriveLabelLeftComboBox.Items.Add(ss);
                }
            }

            // The right combo only ever holds "SD CARD"; the left one gets it only while connected
            // (see Connected and Disconnect).
            DriveLabelRightComboBox.Items.Add("SD CARD");
            // Setting SelectedIndex raises DriveLabel_SelectedIndexChanged for the left combo,
            // which lists that drive in the left panel.
            if (DriveLabelLeftComboBox.Items.Count > 0)
                DriveLabelLeftComboBox.SelectedIndex = 0;
            // The right combo has no SelectedIndexChanged handler, so this only selects the entry.
            DriveLabelRightComboBox.SelectedIndex = DriveLabelRightComboBox.Items.Count - 1;

            // Panel Tag records what the panel shows, and most handlers branch on it.
            LeftPanel.Tag = DriveLabelLeftComboBox.SelectedItem;
            RightPanel.Tag = "SD CARD";

            // Command Line
            if (cmd.Error == 1)
            {
                // A malformed command line shows the usage text and closes the form before any
                // connection is attempted.
                MessageBox.Show("Некорректный формат командной строки!\nФормат командной строки: \n-l [IP адрес]\n-h [Порт]\n-t [Адрес устройства]\n-k [Ключ ЛБ]\n-i [Идентификатор]\n-u [Подключаться через ELRAVEXCloud]",
                    Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                this.Close();
                return;
            }
            else if (cmd.Error == 0)
            {
                // The device comes from the command line; for a cloud connection the address and
                // port are replaced by the fixed cloud host and port 4997.
                Device = cmd.ToDevice;
                if (Device.CurConnection == DeviceData.ConnectionType.Cloud)
                {
                    Device.IP = "cloud.devicelink.example";
                    Device.Port = 4997;
                }

                // The device is fixed, so the controls for choosing or connecting another one are
                // hidden.
                FirstToolStripSeparator.Visible = false;
                DevicesToolStripButton.Visible = false;
                ConnectToolStripButton.Visible = false;
                ConnectToolStripMenuItem.Visible = false;

                UpdateParamToolStripStatusLabel(Device.IP, Device.Ident.ToString(), Device.Port.ToString(), Device.Code.ToString());

                // Fires after 300 ms; TStartConnection_Tick disables it before connecting, so it
                // runs once.
                TStartConnection = new System.Windows.Forms.Timer();
                TStartConnection.Tick += TStartConnection_Tick;
                TStartConnection.Interval = 300;
                TStartConnection.Enabled = true;

            }
            else // cmd.Error == -1
            {
                // Started without arguments: the status bar shows empty fields until a device is
                // chosen.
                UpdateParamToolStripStatusLabel("", "", "", "");
                // Restores the structure-pane state saved in MainForm_FormClosing, when there is a
                // structure to show.
                if (!noStruct && Settings.Default.AppMode == (int)TypeMode.StructOpen) //Отображение Структуры объекта
                    DevicesToolStripButton_Click(null, null);
            }

            // Size is set before Add because changing ImageSize on an ImageList drops images
            // already in it; the tree code uses indices 9, 10 and 11 (linked, disconnected,
            // unknown), which are the last three added, so the order must stay.
            ImageListTreeView.ImageSize = new System.Drawing.Size(17, 17);
            ImageListTreeView.Images.Add(Properties.Resources.Comp2);
            ImageListTreeView.Images.Add(Properties.Resources.Street5);
            ImageListTreeView.Images.Add(Properties.Resources.House5);
            ImageListTreeView.Images.Add(Properties.Resources.Ball_Violet);
            ImageListTreeView.Images.Add(Properties.Resources.Podezd);
            ImageListTreeView.Images.Add(Properties.Resources.Ball_Grey);
            ImageListTreeView.Images.Add(Properties.Resources.Ball_Red);
            ImageListTreeView.Images.Add(Properties.Resources.devnosd);
            ImageListTreeView.Images.Add(Properties.Resources.microsd);
            ImageListTreeView.Images.Add(Properties.Resources.linkLU);
            ImageListTreeView.Images.Add(Properties.Resources.NoLink);
            ImageListTreeView.Images.Add(Properties.Resources.Quest);
        
            StructTreeView.ImageList = ImageListTreeView;
            StructTreeView.NodeMouseClick += StructTreeView_NodeMouseClick;

          
            // Every callback is attached before Init, so nothing the driver reports after starting
            // is missed; the handlers reach controls through InvokeIfNeeded.
            Drv.OnListingDirChange = ListingDirChangeFromDrv;
            Drv.OnSdCardFileRead = ReadFileChangeFromDrv;
            Drv.OnSdCardFileWrite = WriteFileChangeFromDrv;
            Drv.OnSdCardFileProgress = FileProgress;
            Drv.OnUpdateTreeView = UpdateTreeView;
            Drv.OnOffLine = OffLineTreeView;
            Drv.OnDevNotResponse = DevNotResponse;
            Drv.OnMessageError = MessageError;
            Drv.OnNextFragment = RecvWriteFile;
            Drv.OnRestartDevice = RestartDevice;
            Drv.Init();
        }

        /// <summary>
        /// Disabling first makes the timer one-shot; Connected then opens its modal wait dialog.
        /// </summary>
        private void TStartConnection_Tick(object sender, EventArgs e)
        {
            TStartConnection.Enabled = false;
            Connected();
        }
        

        /// <summary>
        /// Single selection matches the handlers, which act on one row through SelectedItems[0] or
        /// FocusedItem.
        /// </summary>
        private void InitListView(ListView lv)
        {
            SetWindowTheme(lv.Handle, "Explorer", null);

            lv.Dock = DockStyle.Fill;
            lv.MultiSelect = false;

            lv.HeaderStyle = ColumnHeaderStyle.Clickable;

            lv.LabelEdit = false;

            var column1 = new ColumnHeader { Name = "NameColumn", Text = @"Имя", Width = 160, ImageIndex = 2 };
            var column2 = new ColumnHeader { Name = "TypeColumn", Text = @"Тип", Width = 40 };
            var column3 = new ColumnHeader { Name = "TypeColumn", Text = @"Размер", Width = 80, TextAlign = HorizontalAlignment.Right };
            var column4 = new ColumnHeader { Name = "TypeColumn", Text = @"Дата", Width = 130 };

            lv.Columns.AddRange(new[] { column1, column2, column3, column4 });
            // Activation browses folders, mouse-down picks the active panel and the transfer
            // button, and a column click re-sorts.
            lv.ItemActivate += Lv_ItemActivate;
            lv.MouseDown += Lv_MouseDown;
            lv.ColumnClick += Lv_ColumnClick;


            lv.ContextMenuStrip = contextMenu;
        }

        /// <summary>
        /// A new comparer for the clicked column; assigning ListViewItemSorter re-sorts the panel
        /// at once.
        /// </summary>
        private void Lv_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            var listView = sender as MyListView;
            listView.ListViewItemSorter = new ListViewItemComparer(e.Column);
        }

        /// <summary>
        /// Any mouse-down makes this panel active; while connected it enables at most one transfer
        /// button: an SD file in the left panel or a local file enables "&gt;&gt;", an SD file in
        /// the right panel enables "&lt;&lt;".
        /// </summary>
        private void Lv_MouseDown(object sender, MouseEventArgs e)
        {
            var listView = sender as MyListView;
            ActivePanel = (TypePanel)Enum.Parse(typeof(TypePanel), listView.Name);
            curPanelLabel.Text = ActivePanel.ToString();
            // Right-click selects the row under the pointer, so the context menu acts on it even
            // before it was selected.
            if (e.Button == MouseButtons.Right)
            {
                var item = listView.GetItemAt(e.X, e.Y);
                if (item != null)
                    item.Selected = true;
            }

            // While disconnected both transfer buttons stay as they are.
            if (!bConnected) return;

            WriteFileSDButton.Enabled = false;
            ReadFileSDButton.Enabled = false;

            if (e.Button == MouseButtons.Left)
            {
                var item = listView.GetItemAt(e.X, e.Y);
                if (item != null)
                {
                    item.Selected = true;
                    if (listView.Tag as string == "SD CARD")
                    {
                        if (item.Tag is SDCard.SDFiles)
                        {
                            // FAttrib is a bit mask; a set DIRECTORY bit marks a folder, and
                            // folders cannot be transferred.
                            if ((((SDCard.SDFiles)item.Tag).FAttrib & SDCard.DirInfo.FAttribute.DIRECTORY) != SDCard.DirInfo.FAttribute.DIRECTORY)
                            {
                                if (ActivePanel == TypePanel.Left)
                                    WriteFileSDButton.Enabled = true;
                                else
                                    ReadFileSDButton.Enabled = true;
                            }
                        }
                    }
                    else
                    {
                        if (item.Tag is FileInfo)
                        {
                            WriteFileSDButton.Enabled = true;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Same button rules as Lv_MouseDown, driven by selection instead of by the click position.
        /// </summary>
        private void Lv_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!bConnected)
                return;

            var listView = sender as MyListView;
            WriteFileSDButton.Enabled = false;
            ReadFileSDButton.Enabled = false;

            if (listView == null) return;
            if (listView.SelectedItems.Count > 0 && listView.SelectedItems[0].Tag != null)
            {
                if (listView.Tag != null && listView.Tag.ToString() != "SD CARD")
                {
                    if (listView.SelectedItems[0].Tag is FileInfo)
                        WriteFileSDButton.Enabled = true;
                }
                else
                {
                    if ((listView.SelectedItems[0].Tag is SDCard.SDFiles) && (((SDCard.SDFiles)listView.SelectedItems[0].Tag).FAttrib & SDCard.DirInfo.FAttribute.DIRECTORY) != SDCard.DirInfo.FAttribute.DIRECTORY)
                    {
                        if (ActivePanel == TypePanel.Left)
                            WriteFileSDButton.Enabled = true;
                        else
                            ReadFileSDButton.Enabled = true;
                    }
                }
            }
        }

        /// <summary>
        /// Double-click or Enter: locally only DirectoryInfo rows navigate; on the card a folder
        /// row steps in and lists it, and any row without an SDFiles tag (the "[..]" row) steps up
        /// one level.
        /// </summary>
        private void Lv_ItemActivate(object sender, EventArgs e)
        {
            var listView = sender as MyListView;
            ActivePanel = (TypePanel)Enum.Parse(typeof(TypePanel), listView.Name);
            var curPathLabel = ActivePanel == TypePanel.Left ? LeftPathLabel : RightPathLabel;
            var diri = ActivePanel == TypePanel.Left ? DirLeft : DirRight;
            var pan = ActivePanel == TypePanel.Left ? LeftPathPanel : RightPathPanel;
            if (listView.Tag.ToString() != "SD CARD")
            {
                if ((listView.FocusedItem == null) || !(listView.FocusedItem.Tag is DirectoryInfo))
                    return;
                // The "[..]" row's tag is used as the folder now shown, so its Parent is the
                // target.
                if (listView.FocusedItem.Text == "[..]")
                    curPathLabel.Text = ((DirectoryInfo)listView.FocusedItem.Tag).Parent.FullName;
                else
                    curPathLabel.Text = ((DirectoryInfo)listView.FocusedItem.Tag).FullName;
                // The local panel is refilled at once and the first row selected, so the keyboard
                // keeps working in the new folder.
                fLExplorer.CreateDirs(curPathLabel.Text, listView);
                if (listView.Items.Count > 0)
                {
                    listView.Items[0].Selected = true;
                    listView.Select();
                }
            }
            else // SD CARD
            {
                if (listView.SelectedItems[0].Tag is SDCard.SDFiles)
                {
                    if ((((SDCard.SDFiles)listView.SelectedItems[0].Tag).FAttrib & SDCard.DirInfo.FAttribute.DIRECTORY) == SDCard.DirInfo.FAttribute.DIRECTORY)
                    {
                        // The level is added before the request, so GetCurDir already names the
                        // new folder, and the listing callback adds a "[..]" row because LevelDir
                        // is now above zero.
                        diri.AddLevel(((SDCard.SDFiles)listView.SelectedItems[0].Tag).Fn);
                        Drv.AddAction(Device.Ident, new ActionV7SDCardFileListing(diri.GetCurDir, Device));
                        var pt = pan.PointToScreen(Point.Empty);
                        WaitProgress = new ProgressBarForm(pt.X, pt.Y, pan.Width, pan.Height);
                        WaitProgress.ShowDialog();
                        // No answer (bFinished false) or a user cancel removes the added level
                        // again, so the stack still matches the rows shown; a cancel also drops
                        // the queued action.
                        if (!WaitProgress.bFinished)
                        {
                            UpdateParamToolStripStatusLabel("", "", "", "");
                            diri.RemoveLevel();
                        }
                        else if (WaitProgress.bCancel == true)
                        {
                            diri.RemoveLevel();
                            Drv.DelAction(Device.Ident);
                        }
                        curPathLabel.Text = diri.GetCurDir;
                    }
                }
                else
                {
                    // Going up changes the label before the listing arrives, and the level is not
                    // restored if no answer comes.
                    diri.RemoveLevel();
                    curPathLabel.Text = diri.GetCurDir;
                    Drv.AddAction(Device.Ident, new ActionV7SDCardFileListing(diri.GetCurDir, Device));
                    var pt = pan.PointToScreen(Point.Empty);
                    WaitProgress = new ProgressBarForm(pt.X, pt.Y, pan.Width, pan.Height);
                    WaitProgress.ShowDialog();
                }
            }
        }

        //*********************** процедуры-обработчики панели инструментов *******************
        private void ConnectToolStripButton_Click(object sender, EventArgs e)
        {
            ConnectToolStripMenuItem_Click(null, null);
        }

        private void ConnectToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // While disconnected the click connects; while connected it disconnects.
            if (!bConnected) //раз отключено, то нужно подключиться
            {
                // With the pane closed the user picks a device in ConnectsForm; with it open,
                // Device was already set by a click in the tree.
                if (!bStruct)
                {
                    var cd = new ConnectsForm();
                    if (cd.ShowDialog() != DialogResult.OK)
                        return;
                    Device = cd.ToDevice;
                    UpdateParamToolStripStatusLabel(Device.IP, Device.Ident.ToString(), Device.Port.ToString(), Device.Code.ToString());

                }
                Connected();
            }
            else
            {
                Disconnect();
            }
        }

        /// <summary>
        /// Registers Device with the driver, queues a listing of the right panel's folder and waits
        /// modally; bConnected becomes true only after ListingDirChangeFromDrv has filled the
        /// panel, and a call while already connected disconnects.
        /// </summary>
        private void Connected() //состояние подключения
        {
            if (Device != null)
            {
                // The right panel is made active before the request so that the listing callback
                // fills it.
                RightPanel.InvokeIfNeeded(() => RightPanel.Enabled = true);
                ActivePanel = TypePanel.Right;
                if (!this.bConnected) //только при подключении 
                {

                    Drv.AddDev(Device);

                    var pt = new Point();
                    Drv.AddAction(Device.Ident, new ActionV7SDCardFileListing(DirRight.GetCurDir, Device));
                    // The overlay is placed exactly over the right path bar, using its screen
                    // position.
                    this.InvokeIfNeeded(() => pt = RightPathPanel.PointToScreen(Point.Empty));

                    WaitProgress = new ProgressBarForm(pt.X, pt.Y, RightPathPanel.Width, RightPathPanel.Height);
                    WaitProgress.ShowDialog();
                    
                    // Timeout is checked before cancel; either one drops the queued action and
                    // resets the UI through Disconnect.
                    if (WaitProgress.bFinished == false)
                    {
                        MessageBox.Show("Устройство не отвечает");
                        Drv.DelAction(Device.Ident);
                        Disconnect();
                        return;
                    }
                    if (WaitProgress.bCancel == true)
                    {
                        Drv.DelAction(Device.Ident);
                        Disconnect();
                        return;
                    }

					mConnectedTreeNode = StructTreeView.SelectedNode;

					if (mConnectedTreeNode!=null)
						mConnectedTreeNode.ForeColor = System.Drawing.Color.Red;

					// While connected the left panel can show the card as well; Disconnect removes
					// the entry again.
					DriveLabelLeftComboBox.Items.Add("SD CARD");
					ClearToolStripButton.Enabled = true;
					bConnected = true;
					RightPanel.Focus();
                    IPHostEntry iPHostEntry = null;
                    // For a cloud connection the status bar shows the resolved address of the
                    // cloud host; if lookup fails the earlier text stays.
                    if (Device.CurConnection == DeviceData.ConnectionType.Cloud && GetIPAddress("cloud.devicelink.example", ref iPHostEntry))
                    {
                        UpdateParamToolStripStatusLabel(iPHostEntry.AddressList[0].ToString(), Device.Ident.ToString(), "4997", Device.Code.ToString());
                    }
                }
                else // Отключение
                {
                    Disconnect();
                }
            }
        }
        /// <summary>
        /// Resets only form state, with no call into the driver: clears and disables the right
        /// panel, puts DirRight back at the root, restores the connect button, un-highlights the
        /// node and moves the left panel off the card.
        /// </summary>
        private void Disconnect()
        {
            bConnected = false;

            UpdateParamToolStripStatusLabel("", "", "", "");

			ConnectToolStripButton.Image = Resources.BtnOn_24;

			if (!noStruct)
			{
						// The pane button comes back only when a structure source exists.
						this.InvokeIfNeeded(() => DevicesToolStripButton.Enabled = true);
			}
			
			ConnectToolStripButton.Text = "Подключиться";
			ConnectToolStripMenuItem.Text = "Подключиться";
			
			RightPanel.InvokeIfNeeded(() => RightPanel.Items.Clear());
			RightPanel.InvokeIfNeeded(() => RightPanel.Enabled = false);

			bConnected = false;
			this.Text = Application.ProductName + " " + System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString();
			UpdateParamToolStripStatusLabel("", "", "", "");
			RightPanel.Items.Clear();
			RightPanel.Enabled = false;
			ActivePanel = TypePanel.Left;
			RightPathLabel.Text = @"\";
			DirRight = new SDCard.DirInfo();
			ConnectToolStripButton.Image = Resources.BtnOn_24;

			if (mConnectedTreeNode != null)
				mConnectedTreeNode.ForeColor = System.Drawing.Color.Black;
			
			// If the left panel shows the card, it is switched to the first drive before the entry
			// is removed; SelectedIndex = 0 raises DriveLabel_SelectedIndexChanged, which lists
			// that drive.
			if (DriveLabelLeftComboBox.SelectedItem.ToString() == "SD CARD")
				DriveLabelLeftComboBox.SelectedIndex = 0;
			
			DriveLabelLeftComboBox.Items.Remove("SD CARD");
			ConfigRinToolStripButton.Enabled = false;
			LeftPanel.Focus();
        }

        /// <summary>
        /// Wraps Dns.GetHostEntry: any exception returns false and leaves ipAddress as it was.
        /// </summary>
        private static bool GetIPAddress(string hostName, ref IPHostEntry ipAddress)
        {
            try
            {
                ipAddress = Dns.GetHostEntry(hostName);
            }
            catch
            {
                return false;
            }
            return true;
        }


        /// <summary>
        /// Driver callback for an SD error: closes the wait overlay with the error flag set,
        /// applies the same reset as Disconnect through InvokeIfNeeded, then reports one status
        /// bit.
        /// </summary>
        private void MessageError(byte error)
        {
        	// The flag is set before Stop so it is already in place when the dialog's ShowDialog
        	// returns to the waiting handler.
        	this.InvokeIfNeeded(() => WaitProgress.bSDError = true);  
			this.InvokeIfNeeded(() => WaitProgress.Stop());  
			bConnected = false;
            this.InvokeIfNeeded(() => RightPanel.Items.Clear());
            this.InvokeIfNeeded(() => RightPanel.Enabled = false);
            ActivePanel = TypePanel.Left;
            this.InvokeIfNeeded(() => RightPathLabel.Text = @"\");
            DirRight = new SDCard.DirInfo();

            if (!noStruct)
            {
                this.InvokeIfNeeded(() => DevicesToolStripButton.Enabled = true);
            }

            this.InvokeIfNeeded(() => ConnectToolStripButton.Image = Resources.BtnOn_24);
            this.InvokeIfNeeded(() => ConnectToolStripButton.Text = "Подключиться");
            this.InvokeIfNeeded(() => ConnectToolStripMenuItem.Text = "Подключиться");
            
            if (mConnectedTreeNode!=null)
                this.InvokeIfNeeded(() => mConnectedTreeNode.ForeColor = System.Drawing.Color.Black);
            var selectItem = "";
            // The selection is read on the combo's own thread into a local first, then compared
            // here.
            DriveLabelLeftComboBox.InvokeIfNeeded(() => selectItem = DriveLabelLeftComboBox.SelectedItem.ToString());
            if (selectItem == "SD CARD")
            {
                this.InvokeIfNeeded(() => DriveLabelLeftComboBox.SelectedIndex = 0);
            }
            this.InvokeIfNeeded(() => DriveLabelLeftComboBox.Items.Remove("SD CARD"));

            LeftPanel.InvokeIfNeeded(() => LeftPanel.Focus());
            


            // The byte is read as StatusSD flags and checked in a fixed order, so a byte with both
            // NODISK and PROTECT set reports only NODISK; with none of the three set, no message
            // is shown.
            DeviceInfo.StatusSD err = (DeviceInfo.StatusSD)error;
            var errstr = "";
            if ((err & DeviceInfo.StatusSD.STA_NODISK) == DeviceInfo.StatusSD.STA_NODISK)
                errstr = EnumHelper.GetNameOfEnum(DeviceInfo.StatusSD.STA_NODISK);
            else if ((err & DeviceInfo.StatusSD.STA_NOINIT) == DeviceInfo.StatusSD.STA_NOINIT)
                errstr = EnumHelper.GetNameOfEnum(DeviceInfo.StatusSD.STA_NOINIT);
            else if ((err & DeviceInfo.StatusSD.STA_PROTECT) == DeviceInfo.StatusSD.STA_PROTECT)
                errstr = EnumHelper.GetNameOfEnum(DeviceInfo.StatusSD.STA_PROTECT);

            if (!string.IsNullOrEmpty(errstr))
                MessageBox.Show("Ошибка: " + errstr, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);


        }
        /// <summary>
        /// ListingDirChangeFromDrv returns at once on a nonzero error, so this call leaves the
        /// panels and WaitProgress as they are. A write whose fragment went unanswered goes on to
        /// WrFinish_Tick, which resends what is missing.
        /// </summary>
        private void DevNotResponse()
        {
            isWrFinish = true;
            ListingDirChangeFromDrv(null, ER_MESSAGE.Req_Not_Response);
        }


        /// <summary>
        /// Listing callback: returns at once on any error; on success it marks the connection in
        /// the toolbar, refills the active panel from the listing bytes, closes the wait overlay
        /// and mirrors the result into the other panel when that panel shows the same card folder.
        /// </summary>
        public void ListingDirChangeFromDrv(byte[] data, ER_MESSAGE Error)
        {
            if (Error != 0)
                return;

            SDCard.DirInfo curDir = null;
            MyListView curPanel = null;
            MyListView cPanel = null;

            // The toolbar is switched to its connected look on every successful listing, not only
            // the first.
            this.InvokeIfNeeded(() => ConnectToolStripButton.Image = Resources.BtnOff_24);
            this.InvokeIfNeeded(() => DevicesToolStripButton.Enabled = false);
            this.InvokeIfNeeded(() => ConnectToolStripButton.Text = "Отключиться");
            this.InvokeIfNeeded(() => ConnectToolStripMenuItem.Text = "Отключиться");
            this.InvokeIfNeeded(() => ConfigRinToolStripButton.Enabled = true);
            // The panel to fill comes from ActivePanel, so whoever queued the listing must have
            // set it; cPanel is the other panel and is used only for mirroring.
            if (ActivePanel == TypePanel.Right)
            {
                curPanel = RightPanel;
                cPanel = LeftPanel;
                curDir = DirRight;
            }
            else
            {
                curPanel = LeftPanel;
                cPanel = RightPanel;
                curDir = DirLeft;
            }
            curPanel.InvokeIfNeeded(curPanel.Items.Clear);
            curPanel.InvokeIfNeeded(() => fLExplorer.CreateDirs(curPanel));
            // Below the root a tagless "[..]" row is added first; Lv_ItemActivate reads a tagless
            // row in the SD panel as "go up".
            if (curDir.LevelDir > 0)
            {
                var item = new ListViewItem(@"[..]", 0);
                curPanel.InvokeIfNeeded(() => curPanel.Items.Add(item));
            }
            var ld = new SDCard.ListingDir(data);
            foreach (var sdFile in ld.SDFilesList)
            {
                var item = new ListViewItem();
                var t_type = new ListViewItem.ListViewSubItem();
                ListViewItem.ListViewSubItem t_size;
                if (ld.Path != null)
                {
                    // When the reported path contains a NUL, the name goes before the path's last
                    // character, so "\DIR" followed by NUL and the file "a.txt" gives "\DIR\a.txt"
                    // followed by NUL; FullName is the path later used for read, delete, rename
                    // and copy.
                    if (ld.Path.Contains('\0'))
                    {
                        sdFile.FullName = ld.Path.Insert(ld.Path.Length - 1, "\\" + sdFile.Fn);
                    }
                    else
                    {
                        sdFile.FullName = ld.Path + "\\" + sdFile.Fn;
                    }

                    // Folders are shown in brackets with "<Папка>" in the size column and get no
                    // type text.
                    if ((sdFile.FAttrib & SDCard.DirInfo.FAttribute.DIRECTORY) == SDCard.DirInfo.FAttribute.DIRECTORY)
                    {
                        item.Text = "[" + sdFile.Fn + "]";
                        item.ImageIndex = fLExplorer._iconListManager.GetFolderIcon();
                        t_size = new ListViewItem.ListViewSubItem(item, "<Папка>");
                    }
                    else
                    {
                        // Icons are looked up by file name; if none is known, one is registered
                        // for the extension, and if that fails the ".sys" icon is used; icon
                        // exceptions are swallowed, and the row is still added.
                        try
                        {
                            item.Text = sdFile.Name;

                            item.ImageIndex = fLExplorer._iconListManager.GetFileIcon(sdFile.Fn);
                            if (item.ImageIndex == -1)
                            {
                                // The extension is the text after the last dot: "archive.tar.gz"
                                // gives "gz", and a name with no dot gives the whole name.
                                string[] words = sdFile.Fn.Split('.');
                                var lastWord = words.GetValue(words.GetUpperBound(0)) as string;
                                var icoInd = fLExplorer._iconListManager.AddFileIconExt(lastWord);
                                if (icoInd == -1)
                                    item.ImageIndex = fLExplorer._iconListManager.GetFileIcon(".sys");
                                else
                                    item.ImageIndex = icoInd;
                            }
                        }
                        catch
                        {
                        }

                        t_type.Text = sdFile.Extention;
                        t_size = new ListViewItem.ListViewSubItem(item, FormattingFSize.GetFSize(sdFile.FSize, FormattingFSize.TSize.b));
                    }

                    item.Tag = sdFile;
                    var t_date = new ListViewItem.ListViewSubItem(item, sdFile.GetDate().ToString("d") + @" " + sdFile.GetTime().ToString("t"));
                    item.SubItems.AddRange(new[] { t_type, t_size, t_date });
                    curPanel.InvokeIfNeeded(() => curPanel.Items.Add(item));

                }
            }
            // The sorter is set after all rows are added; assigning it sorts the panel by name at
            // once.
            curPanel.InvokeIfNeeded(() => curPanel.ListViewItemSorter = new ListViewItemComparer(0));

            // The overlay closes only after the panel is filled, so the caller's ShowDialog
            // returns to a complete listing.
            this.InvokeIfNeeded(() => WaitProgress.Stop());

            // When both panels show the same card folder, the other panel gets a copy of the rows
            // instead of a second request.
            if (cPanel.Tag.ToString() == "SD CARD" && DirLeft.GetCurDir == DirRight.GetCurDir)
            {
                CopyListView(curPanel, cPanel);
            }
        }

        /// <summary>
        /// Replaces the destination's rows with clones of the source rows, all on the destination's
        /// thread.
        /// </summary>
        public void CopyListView(MyListView sourceListView, MyListView destinationListView)
        {
            destinationListView.InvokeIfNeeded(() =>
              {

                  destinationListView.Items.Clear();
                  // Перебор всех элементов в исходном список представлений
                  foreach (ListViewItem item in sourceListView.Items)
                  {
                      // Добавить копию элемента в целевой список представлений
                      destinationListView.Items.Add((ListViewItem)item.Clone());
                  }
              });
        }
        /// <summary>
        /// Asks for a name and creates the folder in the active panel: locally through fLExplorer,
        /// then relists; on the card it queues a create action, and nothing here refreshes the SD
        /// panel.
        /// </summary>
        private void OnCreateDir(object sender, EventArgs e)
        {

            MyListView activeListView = null;
            Label curPathLabel = null;
            SDCard.DirInfo diri = null;
            var fd = new CreateFolderForm();
            if (fd.ShowDialog() == DialogResult.OK)
            {
                if (ActivePanel == TypePanel.Left)
                {
                    activeListView = LeftPanel;
                    curPathLabel = LeftPathLabel;
                    diri = DirLeft;
                }
                else
                {
                    activeListView = RightPanel;
                    curPathLabel = RightPathLabel;
                    diri = DirRight;
                }
                if (activeListView.Tag.ToString() != "SD CARD")
                {
                    fLExplorer.NewFolder(curPathLabel.Text, fd.NameFolder);
                    fLExplorer.CreateDirs(curPathLabel.Text, activeListView);
                }
                else
                {
                    // The level is pushed only to build the path for the new folder and popped
                    // right after, so the stack is unchanged.
                    diri.AddLevel(fd.NameFolder);
                    Drv.AddAction(Device.Ident,
                        new ActionV7SDCardCreateFolder(diri.GetCurDir, Device));
                    diri.RemoveLevel();
                }
            }
        }

        private void OnDelete(object sender, EventArgs e)
        {
            MyListView activeListView;
            activeListView = (ActivePanel == TypePanel.Left ? LeftPanel : RightPanel);
            // The "[..]" row is never deleted.
            if ((activeListView.FocusedItem != null) && (activeListView.FocusedItem.Text == @"[..]"))
                return;
            if (activeListView.Tag.ToString() != "SD CARD")
            {
                // Local rows carry either DirectoryInfo or FileInfo; after deletion the containing
                // folder is listed again.
                var tag = activeListView.FocusedItem.Tag as DirectoryInfo;
                if (tag != null)
                {
                    fLExplorer.DeleteFile(tag.FullName);
                    // ReSharper disable once PossibleNullReferenceException
                    fLExplorer.CreateDirs(tag.Parent.FullName, activeListView);
                }
                else
                {
                    var fileInfo = activeListView.FocusedItem.Tag as FileInfo;
                    if (fileInfo != null)
                    {
                        fLExplorer.DeleteFile(fileInfo.FullName);
                        fLExplorer.CreateDirs(fileInfo.DirectoryName, activeListView);
                    }
                }
            }
            else
            {
                // On the card both files and folders go through the same remove action, by
                // FullName.
                if (!(activeListView.FocusedItem.Tag is SDCard.SDFiles)) return;
                RemoveFolderOrFileSDCard(((SDCard.SDFiles)activeListView.FocusedItem.Tag).FullName);
            }
        }

        public void RemoveFolderOrFileSDCard(string pathFile)
        {
            // Nothing is queued when no device is selected.
            if (Device != null)
                Drv.AddAction(Device.Ident, new ActionV7SdCardRemoveFolder(pathFile, Device));
        }

        /// <summary>
        /// "&gt;&gt;": with both panels on the card it asks the device to copy the left file into
        /// the right folder; otherwise it uploads the focused local file into DirRight's folder in
        /// fragments and shows LoadFileForm until WriteFileChangeFromDrv closes it.
        /// </summary>
        private void WriteFileSDButton_Click(object sender, EventArgs e)
        {
            var curDir = DirRight;

            if (LeftPanel.Tag != null && LeftPanel.Tag.ToString() == "SD CARD"
               && RightPanel.Tag != null && RightPanel.Tag.ToString() == "SD CARD")
            {
                // Same folder in both panels would copy a file onto itself, so it is refused.
                if (LeftPathLabel.Text == RightPathLabel.Text)
                {
                    MessageBox.Show("Нельзя копировать файл сам в себя.", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                // The command is the source FullName followed directly by the destination folder
                // and name; when FullName ends with the NUL kept by ListingDirChangeFromDrv, that
                // NUL divides the two.
                var sourceFile = ((SDCard.SDFiles)LeftPanel.FocusedItem.Tag).FullName + RightPathLabel.Text + "\\" + ((SDCard.SDFiles)LeftPanel.FocusedItem.Tag).Fn;
                // The right panel is made active so the listing that follows the copy refills it.
                ActivePanel = TypePanel.Right;
                Drv.AddAction(Device.Ident, new ActionV7SDCardCopy(sourceFile, Device));
                return;
            }

            // Only FileInfo rows are uploaded; folders and the "[..]" row return here.
            if ((LeftPanel.FocusedItem == null) || !(LeftPanel.FocusedItem.Tag is FileInfo))
            {
                return;
            }

            if (LeftPanel.FocusedItem.Text == @"[..]")
                return;

            m_SourcePath = ((FileInfo)LeftPanel.FocusedItem.Tag).FullName;
            m_SourceFile = ((FileInfo)LeftPanel.FocusedItem.Tag).Name;

            // The destination is always the right panel's card folder, whichever panel is active.
            m_DistanPath = curDir.GetCurDir + "\\" + ((FileInfo)LeftPanel.FocusedItem.Tag).Name;

            // The upload is already running, first burst queued and timer started, before the
            // modal dialog opens.
            var fileSize = WriteFileToSDCard(m_SourcePath, m_DistanPath, m_SourceFile);
            // Loading Form
            loadFileForm = new LoadFileForm(m_SourceFile, m_DistanPath, MAX_SIZE_PACKET);
            loadFileForm.Cur_FSize = fileSize;
            // The progress counter restarts at zero for this file.
            LoadSizeFile = 0;
            loadFileForm.ShowDialog();
            loadFileForm.Dispose();
        }
        /// <summary>
        /// Returns the file size, or 0 with nothing sent when the file is missing; splits the file,
        /// sends fragments 0..n-2 at once and starts the timer that checks acknowledgments and
        /// sends fragment n-1. WrFinish_Tick sends to m_DistanPath, so callers set that field to
        /// distanPath first.
        /// </summary>
        public int WriteFileToSDCard(string sourcePath, string distanPath, string fileName)
        {
            var result = 0;
            if (File.Exists(sourcePath))
            {
                using (var fileStream = File.OpenRead(sourcePath))
                {
                    result = (int)fileStream.Length;
                    // Builds the fragment table for this path and size before reading, because
                    // each Read fills the Data_W buffer of one entry.
                    NppPosFind(distanPath, result);

                    for (uint i = 0; i < NppPosWrFile.Count; i++)
                    {
                        // Fragments are read in index order, so each Data_W receives the next
                        // Len_W bytes of the file.
                        fileStream.Read(NppPosWrFile[i].Data_W, 0, NppPosWrFile[i].Len_W);
                    }
                }
                NppList.Clear();
                // For a 3-fragment file m_NPP is 2: fragments 0 and 1 go out now, and fragment 2
                // waits for WrFinish_Tick.
                m_NPP = (uint)(NppPosWrFile.Count - 1);
                for (uint i = 0; i < NppPosWrFile.Count - 1; i++)
                {
                    SendWriteFile(distanPath, i);
                }
                // For a one-fragment file nothing was sent above, so the flag starts true and the
                // first tick finds no gaps and sends fragment 0.
                isWrFinish = m_NPP == 0;
                // Starts 10 ms from now and fires every 100 ms on a thread-pool thread.
                wrFinish = new System.Threading.Timer(WrFinish_Tick, null, 10, 100);
            }
            return result;
        }
        /// <summary>
        /// Splits a transfer into fragments: the first leaves room for the path and 13 more bytes,
        /// the rest carry MAX_SIZE_PACKET bytes, and the last is cut to the remainder. Term_W is
        /// 128 on the last fragment and 129 on every other one; a single fragment gets 128.
        /// </summary>
        private void NppPosFind(string path, long sizeFile)
        {
            uint npp = 0;
            var pos = 0;
            var len = 0;

            NppPosWrFile.Clear();
            
            // With a 9-character path the first fragment holds 485 - 9 - 1 - 6 - 6 = 463 bytes.
            len = MAX_SIZE_PACKET - path.Length - 1 - 6 - 6;
            NppPosWrFile[npp] = new FragmentFile(pos, len, 0);

            // A 1000-byte file with that path gives fragments at 0 (463 bytes), 463 (485) and 948
            // (485, cut below to 52); the loop stops because 1000 is not more than 948 + 485.
            while (sizeFile > pos + len)
            {
                npp++;
                pos += len;
                len = MAX_SIZE_PACKET;
                NppPosWrFile[npp] = new FragmentFile(pos, len, 129);
            }

            // With more than one fragment the first is marked as a middle one (129) instead of 0.
            if (NppPosWrFile.Count > 1)
                NppPosWrFile[0].Term_W = 129;
            // In the example the last length becomes 1000 - 948 = 52; an empty file gets one
            // fragment of length 0.
            if (m_WriteBuffer.Length < pos + len)
            {
                NppPosWrFile[npp].Len_W = (int)(sizeFile - pos);
            }
            NppPosWrFile[npp].Term_W = 128;

        }
       /// <summary>
       /// Queues one fragment with its number, terminator, file position and length; a number past
       /// the table is ignored.
       /// </summary>
       private void SendWriteFile(string distanceFilePath, uint npp)
        {
            if (NppPosWrFile.Count > npp)
            {
                Drv.AddAction(Device.Ident,
                              new ActionV7SDWriteFileSD(distanceFilePath, Device, NppPosWrFile[npp].Data_W, (ushort)npp,
                                                      (ushort)NppPosWrFile[npp].Term_W, (uint)NppPosWrFile[npp].Pos_W, (ushort)NppPosWrFile[npp].Len_W));
            }
        }
        /// <summary>
        /// Counts acknowledgments per fragment number in NppList; FileProgress and ChekingNpp read
        /// these counts. While a resend is pending, only the acknowledgment of resend_npp ends the
        /// wait. Otherwise the acknowledgment of fragment m_NPP - 1, the last one sent in the first
        /// burst, releases WrFinish_Tick; so does DevNotResponse when a fragment goes unanswered.
        /// </summary>
        public void RecvWriteFile(int _npp)
        {
            int i;

            // TryGetValue leaves i at 0 for a new key, so both branches store the running count.
            // The timer thread reads NppList too, so it is locked.
            lock (NppList)
                if (NppList.TryGetValue(_npp, out i)) NppList[_npp] = i + 1;
                else NppList[_npp] = i + 1;
            Console.WriteLine(m_NPP + ":" + _npp);

            if (isResend)
            {
                if (resend_npp == _npp)
                    isResend = false;
            }
            else
            {
                if ((m_NPP - 1) == _npp)
                {
                    isWrFinish = true;
                }
            }
        }

        /// <summary>
        /// Timer body: waits for isWrFinish and for any pending resend; then it resends the lowest
        /// missing fragment, or, with none missing, sends the last fragment and stops the timer.
        /// </summary>
        private void WrFinish_Tick(object obj)
        {
            if (!isWrFinish)
            {
                return;
            }


            if (isResend)
            {
                // After a resend at time t, ticks before t + 2 s return; the first tick after that
                // clears the flag and checks again, possibly resending the same fragment.
                if (DateTime.Now - RTime >= RTimeout)
                { isResend = false; }
                else
                { return; }
            }
            // ChekingNpp fills BadNppList in ascending order, so the lowest gap is resent first.
            if (!ChekingNpp())
            {
                resend_npp = BadNppList[0];
                // A missing fragment 0 is not resent; its count is raised instead, so the next
                // check treats it as confirmed.
                if (resend_npp == 0)
                {
                    lock (NppList) { NppList.TryGetValue(0, out var t); NppList[0] = t + 1; }
                    return;
                }
                SendWriteFile(m_DistanPath, (uint)resend_npp);
                isResend = true;
                RTime = DateTime.Now;
            }
            else
            {
                // The last fragment goes only after every other fragment has at least one
                // acknowledgment, then the timer is disposed.
                SendWriteFile(m_DistanPath, m_NPP);
                wrFinish.Dispose();
            }
        }

        /// <summary>
        /// True when every fragment except the last has an entry in NppList; the range is empty for
        /// a one-fragment file, so it returns true.
        /// </summary>
        private bool ChekingNpp()
        {
            BadNppList.Clear();
            lock (NppList)
                for (int i = 0; i < NppPosWrFile.Count - 1; i++)
                {
                    if (!NppList.ContainsKey(i))
                    {
                        BadNppList.Add(i);
                    }
                }
            if (BadNppList.Count != 0)
            {
                Console.WriteLine("!!!!!!!!!!!!!!!BAD_LIST->" + BadNppList.Count);
                return false;
            }

            return true;
        }
        /// <summary>
        /// Driver callback when a write or copy completes: after a second it closes LoadFileForm; a
        /// configuration save ends here and may trigger the remote command, otherwise the bytes are
        /// a listing that refills the right panel, and the left panel is relisted from its label.
        /// </summary>
        public void WriteFileChangeFromDrv(byte[] data)
        {

            var curDir = DirRight;
            var curPanel = RightPanel;

            Thread.Sleep(1000);
            try
            {
                this.InvokeIfNeeded(() => loadFileForm?.Close());
            }
            catch
            {
            }

      // A configuration save ends the status-bar progress here and does not relist the panels.
      if (bSaveConfigRin) //конфигурация сохранена
            {
                bSaveConfigRin = false;
                waitingTimer?.Dispose();
                this.InvokeIfNeeded(() => StateToolStripStatusLabel.Text = "");
                this.InvokeIfNeeded(() => StateStripProgressBar.Value = 0);
                this.InvokeIfNeeded(() => StateStripProgressBar.Visible = false);

                // bCommandRestart is set by ReadFileChangeFromDrv right after it starts the save;
                // without it the save ends quietly.
                if (!bCommandRestart)
                    return;
                bCommandRestart = false;

                if (Device != null)
                    Drv.AddAction(Device.Ident, new ActionV7SdCardRemoteCommand(Device)); 
                return;
            }

            // The right panel and DirRight are filled whatever ActivePanel is, since uploads
            // always target the right panel's folder.
            curPanel.InvokeIfNeeded(curPanel.Items.Clear);
            var ld = new SDCard.ListingDir(data);
            if (curDir.LevelDir > 0)
            {
                var item = new ListViewItem(@"[..]", 0);
                curPanel.InvokeIfNeeded(() => curPanel.Items.Add(item));
            }
            foreach (var sdFile in ld.SDFilesList)
            {
                var item = new ListViewItem();
                var t_type = new ListViewItem.ListViewSubItem();
                if (ld.Path != null)
                {
                    // Same path join as in ListingDirChangeFromDrv, keeping a trailing NUL at the
                    // end of FullName.
                    if (ld.Path.Contains('\0'))
                    {
                        sdFile.FullName = ld.Path.Insert(ld.Path.Length - 1, "\\" + sdFile.Fn);
                    }
                    else
                    {
                        sdFile.FullName = ld.Path + "\\" + sdFile.Fn;
                    }

                    ListViewItem.ListViewSubItem t_size;
                    if ((sdFile.FAttrib & SDCard.DirInfo.FAttribute.DIRECTORY) == SDCard.DirInfo.FAttribute.DIRECTORY)
                    {
                        item.Text = "[" + sdFile.Fn + "]";
                        item.ImageIndex = fLExplorer._iconListManager.GetFolderIcon();
                        t_size = new ListViewItem.ListViewSubItem(item, "<Папка>");
                    }
                    else
                    {
                        item.Text = sdFile.Name;

                        item.ImageIndex = fLExplorer._iconListManager.GetFileIcon(sdFile.Fn);
                        if (item.ImageIndex == -1)
                        {
                            string[] words = sdFile.Fn.Split('.');
                            var lastWord = words.GetValue(words.GetUpperBound(0)) as string;
                            var icoInd = fLExplorer._iconListManager.AddFileIconExt(lastWord);
                            if (icoInd == -1)
                                item.ImageIndex = fLExplorer._iconListManager.GetFileIcon(".sys");
                            else
                                item.ImageIndex = icoInd;
                        }

                        t_type.Text = sdFile.Extention;
                        t_size = new ListViewItem.ListViewSubItem(item, FormattingFSize.GetFSize(sdFile.FSize, FormattingFSize.TSize.b));
                    }

                    item.Tag = sdFile;
                    var t_date = new ListViewItem.ListViewSubItem(item, sdFile.GetDate().ToString("d") + " " + sdFile.GetTime().ToString("t"));
                    item.SubItems.AddRange(new[] { t_type, t_size, t_date });
                    curPanel.InvokeIfNeeded(() => curPanel.Items.Add(item));
                }
            }
            curPanel.InvokeIfNeeded(() => curPanel.ListViewItemSorter = new ListViewItemComparer(0));

            try
            {
                // The dialog is shown the listing length as its value, then closed again after
                // another second; exceptions from these form calls are swallowed.
                loadFileForm.InvokeIfNeeded(() => loadFileForm.CurValue = data.Length);
                Thread.Sleep(1000);
                loadFileForm.InvokeIfNeeded(() => loadFileForm.Close());
            }
            catch
            {
            }
            // The left panel is relisted from its label, as a local folder path.
            this.InvokeIfNeeded(() => fLExplorer.CreateDirs(LeftPathLabel.Text, LeftPanel));
        }

        /// <summary>
        /// Driver callback with a command result: 0 queues a device restart, 1 reports that the
        /// input streams were cleared, and anything else reports an unknown command; nothing
        /// happens without a device.
        /// </summary>
        private void RestartDevice(int type)
        {
            if (Device == null)
                return;
            switch (type)
            {
                case 0:
                    {
                        Drv.AddAction(Device.Ident, new ActionV7RestartDev(Device));
                        break;
                    }
                case 1:
                    {
                        MessageBox.Show("Очистка входных потоков выполнена", "SDExplorer", MessageBoxButtons.OK);
                        break;
                    }
                default:
                    {
                        MessageBox.Show("Неизвестная команда", "SDExplorer", MessageBoxButtons.OK);
                        break;
                    }

            }

        }
        /// <summary>
        /// "&lt;&lt;": with both panels on the card it asks the device to copy the right file into
        /// the left folder; otherwise it downloads the focused card file into the left panel's
        /// folder and waits in LoadFileForm.
        /// </summary>
        private void ReadFileSDButton_Click(object sender, EventArgs e)
        {
            MyListView activeListView = ActivePanel == TypePanel.Left ? LeftPanel : RightPanel;
            var selItem = activeListView.FocusedItem;
            if ((selItem == null) || (selItem.Tag == null) || !(selItem.Tag is SDCard.SDFiles))
                return;


            if (LeftPanel.Tag != null && LeftPanel.Tag.ToString() == "SD CARD"
                && RightPanel.Tag != null && RightPanel.Tag.ToString() == "SD CARD")
            {
                if (LeftPathLabel.Text == RightPathLabel.Text)
                {
                    MessageBox.Show("Нельзя копировать файл сам в себя.", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                // Same command layout as the ">>" copy, with the left folder as destination.
                var sourceFile = ((SDCard.SDFiles)RightPanel.FocusedItem.Tag).FullName + LeftPathLabel.Text + "\\" + ((SDCard.SDFiles)RightPanel.FocusedItem.Tag).Fn;
                // The left panel is made active so the listing after the copy refills it.
                ActivePanel = TypePanel.Left;
                Drv.AddAction(Device.Ident, new ActionV7SDCardCopy(sourceFile, Device));
                return;
            }
            if (activeListView.FocusedItem.Tag is SDCard.SDFiles)
            {
                m_SourcePath = ((SDCard.SDFiles)activeListView.FocusedItem.Tag).FullName;
                m_SourceFile = ((SDCard.SDFiles)activeListView.FocusedItem.Tag).Fn;
                m_DistanPath = LeftPathLabel.Text + "\\" + m_SourceFile;
            }
            // The fragment table is built from the file size so FileProgress can add each
            // fragment's length as parts are confirmed.
            m_FileRead_size = ((SDCard.SDFiles)selItem.Tag).FSize;
            NppList.Clear();

            LoadSizeFile = 0;
            NppPosFind(m_SourcePath, m_FileRead_size);
            try
            {
                // File.Create makes or empties the target and the using block releases it; a
                // failure such as a denied path stops here before anything is queued.
                using (File.Create(m_DistanPath))
                {
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            Drv.AddAction(Device.Ident, new ActionV7SDReadFileSD(m_SourcePath, Device));

            // Loading Form
            loadFileForm = new LoadFileForm(m_SourceFile, m_DistanPath, MAX_SIZE_PACKET);
            loadFileForm.Cur_FSize = (int)m_FileRead_size;
            loadFileForm.ShowDialog();
            loadFileForm.Dispose();
        }
        /// <summary>
        /// Driver callback with a whole card file: writes it to m_DistanPath; a configuration read
        /// then opens the editor and may start the save, and a normal download closes LoadFileForm
        /// and relists the left panel.
        /// </summary>
        public void ReadFileChangeFromDrv(byte[] data)
        {
            try
            {
                // OpenOrCreate does not truncate; the earlier File.Create in
                // ReadFileSDButton_Click or File.Delete in OnConfigXml leaves the target empty, so
                // no old bytes remain past the new data.
                using (var fst = new FileStream(m_DistanPath, FileMode.OpenOrCreate, FileAccess.Write))
                {
                    fst.Write(data, 0, data.Length);
                    fst.Close();
                }
                // Set by OnConfigXml: this read was the configuration, so its progress display
                // ends and the editor opens.
                if (bEditConfigRin)
                {
                    waitingTimer?.Dispose();
                    bEditConfigRin = false;
                    this.InvokeIfNeeded(() => StateToolStripStatusLabel.Text = "");
                    this.InvokeIfNeeded(() => StateStripProgressBar.Value = 0);
                    this.InvokeIfNeeded(() => StateStripProgressBar.Visible = false);    
                    var cfi = new ConfigRinForm();
                    cfi.ShowDialog();
                    this.InvokeIfNeeded(() => ConfigRinToolStripButton.Checked = false);
                    if (cfi.bSave)
                    {
                        // Saving swaps direction: the edited local copy in the startup folder is
                        // written back to the fixed card path; m_DistanPath is set here because
                        // WrFinish_Tick sends to it.
                        m_SourceFile = "Configrin.ini";
                        m_SourcePath = Application.StartupPath + "\\" + m_SourceFile;
                        m_DistanPath = "\\SD_RIN\\Configrin.ini";

                        Console.WriteLine(@"Save from " + m_SourcePath + " in " + m_DistanPath);
                        bSaveConfigRin = true;
                        PBValue = 0;
                        this.InvokeIfNeeded(() => StateStripProgressBar.Value = 0);
                        this.InvokeIfNeeded(() => StateStripProgressBar.Visible = true);
                        // The same one-second progress timer as the read; it clears bSaveConfigRin
                        // if the save takes past seven ticks.
                        waitingTimer = new System.Threading.Timer(WaitingTimer_Tick, null, 10, 1000);
                        this.InvokeIfNeeded(() => StateToolStripStatusLabel.Text = "Сохранение конфигурации RIN...");
                        WriteFileToSDCard(m_SourcePath, m_DistanPath, m_SourceFile);
                        bCommandRestart = true;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            // For a normal download the dialog closes after one second and the left panel is
            // relisted so the new file shows.
            if (loadFileForm != null)
            {
                Thread.Sleep(1000);
                loadFileForm.InvokeIfNeeded(() => loadFileForm.Close());
                this.InvokeIfNeeded(() => fLExplorer.CreateDirs(LeftPathLabel.Text, LeftPanel));
            }
        }

        private void OnRename(object sender, EventArgs e)
        {
            F6RenameToolStripStatusLabel_Click(sender, e);
        }

        /// <summary>
        /// Only the SD panel is handled; the command is the item's FullName, then the current
        /// folder, a backslash and the new name, the same layout as the copy commands.
        /// </summary>
        private void F6RenameToolStripStatusLabel_Click(object sender, EventArgs e)
        {
                string dstFile = ""; SDCard.SDFiles tagItem = null;
                var activeListView = ActivePanel == TypePanel.Left ? LeftPanel : RightPanel;
                var diri = ActivePanel == TypePanel.Left ? DirLeft : DirRight;
                if (activeListView.FocusedItem.Text == "[..]")
                    return;

                if (activeListView.Tag.ToString() == "SD CARD")
                {
                    if (activeListView.FocusedItem != null)
                    {
                        if (!(activeListView.FocusedItem.Tag is SDCard.SDFiles)) return;
                        tagItem = activeListView.FocusedItem.Tag as SDCard.SDFiles;
                        var rf = new RenameForm(tagItem.Fn);
                        if (rf.ShowDialog() == DialogResult.OK)
                        {
                            dstFile = tagItem.FullName + diri.GetCurDir + "\\" + rf.NameFileOrFolder;
                            Drv.AddAction(Device.Ident, new ActionV7SdCardRename(dstFile, Device));
                        }
                    }
                }


        }

        /// <summary>
        /// Driver callback per fragment: an error flags LoadFileForm and stops; otherwise a
        /// fragment adds its Len_W only when its count in NppList is exactly 1, so repeats are
        /// logged and not counted again.
        /// </summary>
        public void FileProgress(int count, int _npp, bool error, SDCard.Rem_Acs_Err rem_Acs_Err)
        {
            if (loadFileForm != null)
            {
                if (error)
                {
                    loadFileForm.InvokeIfNeeded(() => loadFileForm.isError = true);
                    loadFileForm.InvokeIfNeeded(() => loadFileForm.Rem_acs_err = rem_Acs_Err);
                    Console.WriteLine(@">DOWNLOAD: !!!ERROR");
                    return;
                }
                int t;
                lock (NppList)
                    if (NppList.TryGetValue(_npp, out t) == false)
                        return;
                // With fragments of 463, 485 and 52 bytes the value goes 463, 948, 1000 as each is
                // first confirmed.
                if (t == 1)
                {
                    LoadSizeFile += NppPosWrFile[(uint) _npp].Len_W;
                    loadFileForm.InvokeIfNeeded(() => loadFileForm.CurValue = LoadSizeFile);
                    Console.WriteLine(@">DOWNLOAD: " + LoadSizeFile);
                }
                else
                {
                    Console.WriteLine(@">DOWNLOAD: !!!RETRY NPP=" + _npp);
                }
            }
        }

        /// <summary>
        /// A drive combo changed: its Tag picks the panel; a drive letter lists that local root,
        /// and "SD CARD" lists the panel's card folder and waits modally. In the designer only the
        /// left combo is wired to this handler.
        /// </summary>
        private void DriveLabel_SelectedIndexChanged(object sender, EventArgs e)
        {
            var comboBox = (ComboBox)sender;
            MyListView activeListView = null;
            Label curPathLabel = null;
            SDCard.DirInfo diri = null;
            Panel conteinerPanel = null;

           
            if (comboBox.Tag != null)
                ActivePanel = (TypePanel)(comboBox.Tag);
            
            if (ActivePanel == TypePanel.Left)
            {
                activeListView = LeftPanel;
                curPathLabel = LeftPathLabel;
                diri = DirLeft;
                conteinerPanel = LeftPathPanel;
            }
            else
            {
                activeListView = RightPanel;
                curPathLabel = RightPathLabel;
                diri = DirRight;
                conteinerPanel = RightPathPanel;
            }
          

           

            if (comboBox.Text != "SD CARD")
            {
                // A drive name without ":\" (the root "/" under Mono) is used as it is.
                var root = Path.IsPathRooted(comboBox.Text) ? comboBox.Text : comboBox.Text + ":\\";
                // "D" becomes "D:\\"; a text that is already a rooted path is used as it is.
                fLExplorer.CreateDirs(root, activeListView);
                curPathLabel.Text = root;
                // Tag now holds the drive text, so later handlers treat the panel as local.
                activeListView.Tag = comboBox.Text;
                if (activeListView.Items.Count > 0)
                {
                    activeListView.Items[0].Selected = true;
                    activeListView.Select();
                }
            }
            else
            {
                // Without a device, choosing the card does nothing: the Tag and label stay as they
                // were.
                if (Device == null)
                    return;
                Drv.AddAction(Device.Ident, new ActionV7SDCardFileListing(diri.GetCurDir, Device));
                curPathLabel.Text = diri.GetCurDir;
                activeListView.Tag = "SD CARD";
                var pt = conteinerPanel.PointToScreen(Point.Empty);
                WaitProgress = new ProgressBarForm(pt.X, pt.Y, conteinerPanel.Width, conteinerPanel.Height);
                WaitProgress.ShowDialog();
            }
        }

        private void ExitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Close();
        }

        //********************** процедуры-обработчики формы *************
        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Remembers whether the structure pane was open, for MainForm_Load to restore next
            // time.
            if (DevicesToolStripButton.Checked)
                Settings.Default.AppMode = (int)TypeMode.StructOpen;
            else
                Settings.Default.AppMode = (int)TypeMode.NoStructOpen;

            // Settings are saved only for runs without a command line, so a command-line run
            // leaves the stored mode untouched.
            if (cmd.Error == -1)
                Settings.Default.Save();
            Drv.Dispose();
        }

        private void StructComboBox_DropDownClosed(object sender, EventArgs e)
        {
            this.StructTreeView.Focus();
        }

        private void DriveLabelLeftComboBox_DropDownClosed(object sender, EventArgs e)
        {
            LeftPanel.Focus();
        }

        private void DriveLabelRightComboBox_DropDownClosed(object sender, EventArgs e)
        {
            // Closing the right drive list also moves focus to the left panel.
            LeftPanel.Focus();
        }

        private void StructComboBox_EnabledChanged(object sender, EventArgs e)
        {
            this.StructTreeView.Focus();
        }

        /// <summary>
        /// Clicks change the tree selection only while disconnected, so the node of the connected
        /// device stays selected.
        /// </summary>
        private void StructTreeView_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            if (bConnected)
                return;
            StructTreeView.SelectedNode = e.Node;
        }
        /// <summary>
        /// Driver packet callback, used only while the pane is open and the tree has nodes: link
        /// packets mark the device linked through SearchNodesLink, and data packets decode a
        /// DeviceInfo and add or update its node through SearchNodes.
        /// </summary>
        private void UpdateTreeView(PackV7 pack)
        {
            if (!bStruct)
                return;
            if (StructTreeView.Nodes.Count == 0)
                return;
            switch (pack.ClassPack)
            {
                case PackV7.ClassPackType.Link:
                    SearchNodesLink(pack.OrigIT, DeviceV7.WarningState.Norm, StructTreeView.Nodes[0]);
                    break;
                case PackV7.ClassPackType.Data:
                    SearchNodes(pack.OrigIT, new DeviceInfo(pack.Data), StructTreeView.Nodes[0]);
                    break;
            }

        }
        /// <summary>
        /// The driver reports a device off line, and every sub-device node under the lift that
        /// holds this ident is marked disconnected.
        /// </summary>
        private void OffLineTreeView(int ID)
        {
            if (StructTreeView.Nodes.Count > 0)
                SearchNodesLink(ID, DeviceV7.WarningState.Disconnect, StructTreeView.Nodes[0]);
        }



        private void StructTreeView_BeforeExpand(object sender, TreeViewCancelEventArgs e)
        {
            string ipAddress = string.Empty;
            if (e.Node.Level == 2)
            {
                foreach (TreeNode tn in e.Node.Nodes)
                {
                    Lift lift;
                    if ((lift = tn.Tag as Lift) != null)
                    {
                        // The lift's number is IDPro, or Addr when IDPro is 0; only links carrying
                        // that number are queried.
                        var liftNumber = lift.IDPro==0?lift.Addr:lift.IDPro;

                        var numRec = lift.Links[0].NumRec;
                        // A NumRec outside 0-2 keeps the address from the previous lift, or the
                        // empty string for the first one.
                        switch (numRec)
                        {
                            case 0:
                                ipAddress = lift.Links[0].IP;
                                break;
                            case 1:
                                ipAddress = lift.Links[0].IPDop1;
                                break;
                            case 2:
                                ipAddress = lift.Links[0].IPDop2;
                                break;
                        }
                        if (ipAddress.Equals("0.0.0.0"))
                        {
                            ipAddress = "127.0.0.1";
                        }

                        var dataPort = lift.Links[0].DataPort;
                        var cKey = lift.Links[0].Key;

                        for (int i = 0; i < lift.Links.Count; i++)
                        {
                            if (lift.Links[i].Number == liftNumber)
                            {
                                // The query gets a device of its own; the connected Device stays.
                                var Device = new DeviceData { Ident = (int)lift.Links[i].Ident };
                                if (lift.Links[i].UseCloud == 0)
                                {
                                    Device.IP = ipAddress;
                                    Device.Port = dataPort;
                                    Device.CurConnection = DeviceData.ConnectionType.Static;
                                }
                                else
                                {
                                    Device.IP = "cloud.devicelink.example";
                                    Device.Port = 4997;
                                    Device.CurConnection = DeviceData.ConnectionType.Cloud;

                                }

                                if (!string.IsNullOrEmpty(lift.Links[i].Key))
                                    Device.Key.HashKeyString = lift.Links[i].Key;
                                else
                                    Device.Key.HashKeyString = cKey;
                                // Query devices use code 255; a connection made from the tree uses
                                // the node's CodeDev instead (see StructTreeView_MouseUp).
                                Device.Code = 255;
                                Drv.AddDev(Device);
                                Drv.AddAction(Device.Ident, new ActionV7WhoAreYou(Device));
                                // For a link not yet seen, placeholder nodes with the unknown icon
                                // (11) are added, one for the device type and one for each
                                // terminal device.
                                if (!lift.Links[i].isLink)
                                {
                                    // Placeholders are keyed by the type name, so expanding again
                                    // does not add them twice.
                                    if (!tn.Nodes.ContainsKey(lift.Links[i].sTypeDev.ToString()))
                                    {
                                        var tmpNode = new TreeNode();
                                        var swDev = new SubDevInfo();
                                        swDev.Ident = (int)lift.Links[i].Ident;
                                        swDev.CodeDev = 0;
                                        swDev.isSDSupp = false;
                                        tmpNode.Name = lift.Links[i].sTypeDev.ToString();
                                        tmpNode.Text = lift.Links[i].sTypeDev.ToString();
                                        tmpNode.ImageIndex = 11;
                                        tmpNode.SelectedImageIndex = 11;
                                        tmpNode.Tag = swDev;
                                        tn.Nodes.Add(tmpNode);
                                        foreach (var trm in lift.Links[i].TermDev)
                                        {
                                            tmpNode = new TreeNode();
                                            tmpNode.Name = trm.SubType.ToString();
                                            tmpNode.Text = trm.SubType.ToString();
                                            tmpNode.ImageIndex = 11;
                                            tmpNode.SelectedImageIndex = 11;
                                            swDev = new SubDevInfo();
                                            swDev.Ident = (int)lift.Links[i].Ident;
                                            swDev.isSDSupp = false;
                                            swDev.CodeDev = trm.Addr;
                                            tmpNode.Tag = swDev;
                                            tn.Nodes.Add(tmpNode);
                                        }
                                        tn.ExpandAll();

                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Mouse-up on the tree: while connected only a right-click on the connected device's SD
        /// node gives a menu; while disconnected a click on a sub-device node sets Device from its
        /// parent lift and updates the status bar and buttons, and a right-click also shows a menu.
        /// </summary>
        private void StructTreeView_MouseUp(object sender, MouseEventArgs e)
        {

            Lift lift = null;
            var ipAddress = string.Empty;

            var p = new Point(e.X, e.Y);
            var tr = StructTreeView.GetNodeAt(p);
            if (bConnected)
            {
                // The node must belong to the connected ident and support SD, otherwise nothing is
                // shown.
                if (e.Button == MouseButtons.Right && (Device != null && tr != null && tr.Tag is SubDevInfo && ((SubDevInfo)tr.Tag).Ident == Device.Ident))
                {
                    if (((SubDevInfo)tr.Tag).isSDSupp)
                    {
                        var disconnectMenuItem = new ToolStripMenuItem();
                        disconnectMenuItem.Text = @"Отключиться от SD карты";
                        disconnectMenuItem.Click += OnDisConnectDev;
                        var upDateState = new ToolStripMenuItem();
                        upDateState.Text = @"Обновить состояние";
                        upDateState.Click += MnuUpdateState_Click;
                        var RestartDev = new ToolStripMenuItem();
                        RestartDev.Text = @"Рестарт устройства";
                        RestartDev.Click += MnuRestartDev_Click;

                        contextMenuTreeView.Items.Clear();
                        StructMenuItem = new[] { disconnectMenuItem, upDateState, RestartDev };
                        contextMenuTreeView.Items.AddRange(StructMenuItem);
                        contextMenuTreeView.Show(StructTreeView, p);
                    }

                }
                return;
            }
            if ((tr != null) && (tr.Tag != null) && (tr.Tag is SubDevInfo))
            {
                this.InvokeIfNeeded(() => ClearToolStripButton.Enabled = true);
                var codeDev = ((SubDevInfo)tr.Tag).CodeDev;
                CodeDevToolStripStatusLabel.Text = @"CodeDev=" + ((SubDevInfo)tr.Tag).CodeDev;

                // Connecting is offered only for nodes that SearchNodes marked as SD-capable.
                if (((SubDevInfo)tr.Tag).isSDSupp)
                {
                    ConnectToolStripButton.Enabled = true;
                    ClearToolStripButton.Enabled = true;
                }
                else
                {
                    ConnectToolStripButton.Enabled = false;
                    ClearToolStripButton.Enabled = false;
                }
                
                // The parent lift supplies the address and key; a node whose parent is not a lift
                // clears Device and disables connecting.
                if ((lift = tr.Parent.Tag as Lift)!=null)
                {
                    var liftNumber = lift.IDPro == 0 ? lift.Addr : lift.IDPro;

                    var numRec = lift.Links[0].NumRec;

                    switch (numRec)
                    {
                        case 0:
                            ipAddress = lift.Links[0].IP;
                            break;
                        case 1:
                            ipAddress = lift.Links[0].IPDop1;
                            break;
                        case 2:
                            ipAddress = lift.Links[0].IPDop2;
                            break;
                    }
                    if (ipAddress.Equals("0.0.0.0"))
                    {
                        ipAddress = "127.0.0.1";
                    }

                    var dataPort = lift.Links[0].DataPort;
                    var cKey = lift.Links[0].Key;

                    var ipAddr = "";
                    for (int i = 0; i < lift.Links.Count; i++)
                    {
                        if (lift.Links[i].Number == liftNumber)
                        {
                            // Each matching link replaces Device, so if several links share the
                            // lift number the last one wins.
                            Device = new DeviceData { Ident = (int)lift.Links[i].Ident };
                            if (lift.Links[i].UseCloud == 0)
                            {
                                Device.IP = ipAddress;
                                Device.Port = dataPort;
                                Device.CurConnection = DeviceData.ConnectionType.Static;
                                ipAddr = Device.IP;
                            }
                            else
                            {
                                Device.IP = "cloud.devicelink.example";
                                Device.Port = 4997;
                                Device.CurConnection = DeviceData.ConnectionType.Cloud;
                                ipAddr = "0.0.0.0";
                            }

                            if (!string.IsNullOrEmpty(lift.Links[i].Key))
                                Device.Key.HashKeyString = lift.Links[i].Key;
                            else
                                Device.Key.HashKeyString = cKey;

                            // The node's CodeDev becomes the device address, so connecting reaches
                            // that sub-device.
                            Device.Code = codeDev;
                            IdentToolStripStatusLabel.Text = "Идент. " + Device.Ident;
                            PortDataToolStripStatusLabel.Text = "Порт данных " + Device.Port;
                            UpdateParamToolStripStatusLabel(ipAddr, Device.Ident.ToString(), Device.Port.ToString(), Device.Code.ToString());
                        }
                    }
                }
                else
                {
                    if (mConnectedTreeNode!=null)
                        mConnectedTreeNode.ForeColor = System.Drawing.Color.Black;

                    ConnectToolStripButton.Enabled = false;
                    this.InvokeIfNeeded(() => ClearToolStripButton.Enabled = false);
                    Device = null;
                }   
            }
            else
                this.InvokeIfNeeded(() => ClearToolStripButton.Enabled = false);
            if (e.Button == MouseButtons.Right)
            {
                SubDevInfo tSub;
                if ((tSub = tr?.Tag as SubDevInfo) != null)
                {
                    var connectMenuItem = new ToolStripMenuItem();
                    connectMenuItem.Text = "Подключиться к SD карте";
                    connectMenuItem.Click += OnConnectDev;
                    var upDateState = new ToolStripMenuItem();
                    upDateState.Text = @"Обновить состояние";
                    upDateState.Click += MnuUpdateState_Click;
                    var RestartDev = new ToolStripMenuItem();
                    RestartDev.Text = @"Рестарт устройства";
                    RestartDev.Click += MnuRestartDev_Click;
                    // The clicked node is selected while the menu opens; Show returns at once, so
                    // the earlier selection is back before an item is picked, and the menu
                    // handlers act on Device, not on the selection.
                    m_OldSelectNode = StructTreeView.SelectedNode;
                    StructTreeView.SelectedNode = tr;

                    contextMenuTreeView.Items.Clear();

                    // "Connect" is offered only when Device was set above and the node is both
                    // SD-capable and linked.
                    if (Device != null && ((SubDevInfo)tr.Tag).isSDSupp && tSub.isLink)
                    {
                        StructMenuItem = new[] { connectMenuItem, upDateState, RestartDev };
                        contextMenuTreeView.Items.AddRange(StructMenuItem);

                        contextMenuTreeView.Show(StructTreeView, p);

                    }
                    else
                    {
                        StructMenuItem = new[] { upDateState, RestartDev };
                        contextMenuTreeView.Items.AddRange(StructMenuItem);
                        contextMenuTreeView.Show(StructTreeView, p);
                    }
                    StructTreeView.SelectedNode = m_OldSelectNode;
                    m_OldSelectNode = null;

                }
            }
        }
        private void OnConnectDev(object sender, EventArgs e)
        {
            Connected();
        }
        private void OnDisConnectDev(object sender, EventArgs e)
        {
            Disconnect();
        }

        /// <summary>
        /// Opens or closes the structure pane: the form grows or shrinks by 250 px and moves by 125
        /// px so it stays centered, and column 0 is set to 250 or 0 wide.
        /// </summary>
        private void DevicesToolStripButton_Click(object sender, EventArgs e)
        {
            UpdateParamToolStripStatusLabel("", "", "", "");
            if (DevicesToolStripButton.Checked)
            {
                ConnectToolStripButton.Enabled = true;
                DevicesToolStripButton.Checked = false;
                Location = new Point(Location.X + 125, Location.Y);
                // An absolute width of 0 hides the tree column without removing it from the table.
                MainTableLayoutPanel.ColumnStyles[0].Width = 0;

                Width -= 250;
                StructTreeView.Enabled = false;
                bStruct = false;
            }
            else
            {
                bStruct = true;
                // With the pane open, connecting waits until a node with SD support is clicked.
                ConnectToolStripButton.Enabled = false;
                DevicesToolStripButton.Checked = true;
                Location = new Point(Location.X - 125, Location.Y);
                MainTableLayoutPanel.ColumnStyles[0].Width = 250;
                Width += 250;
                // Reselects the first source, which reloads the tree only when another source was
                // selected, since an unchanged index raises no event.
                if (StructComboBox.Items.Count > 0)
                    StructComboBox.SelectedIndex = 0;
                StructTreeView.Enabled = true;

            }
        }

        /// <summary>
        /// Drv.DelDev drops the previous structure's devices before loading. If loading from
        /// ELRAVEXDisp fails, a message is shown and the tree is not rebuilt.
        /// </summary>
        private void StructComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            List<Disp> st = new List<Disp>();
            List<DeviceData> dev = new List<DeviceData>();
            // Picks the loader from the item's Value: "MPULT" reads the file at m_PathMPult, and
            // "MDISP" asks the provider's GetStruct for XML text.
            if (StructComboBox.Items.Count > 0)
            {
                XmlStruct xmlSt = null;
                if (StructComboBox.SelectedItem == null)
                    return;
                Drv.DelDev();
                if (((ComboboxItem)StructComboBox.SelectedItem).Value.ToString() == "MPULT")
                {
                    if (!string.IsNullOrEmpty(m_PathMPult))
                        xmlSt = new XmlStruct(m_PathMPult, XmlStruct.TypeStruct.MPULT);
                }
                else if (((ComboboxItem)StructComboBox.SelectedItem).Value.ToString() == "MDISP")
                {
                    try
                    {
                        var xmlText = string.Empty;
                        new EvvoLio.ELRAVEXDspClass().GetStruct(out xmlText);
                        xmlSt = new XmlStruct(xmlText, XmlStruct.TypeStruct.DISP);
                    }
                    catch
                    {
                        MessageBox.Show(@"Error Load struct ELRAVEXDspClass ");
                    }
                }

                // Parse fills st with the structure, Filtr also builds a device list, and
                // SetTreeView.Update rebuilds the tree from st.
                if (xmlSt != null)
                {
                    xmlSt.Parse(ref st);
                    xmlSt.Filtr(st, ref dev);
                    var ss = new SetTreeView();
                    ss.Update(st, StructTreeView);
                }
            }
        }
        private void MnuRestartDev_Click(object sender, EventArgs e)
        {
            if (Device != null)
                Drv.AddAction(Device.Ident, new ActionV7RestartDev(Device));
        }


        /// <summary>
        /// Walks StartNode, its siblings and all their children depth-first; under each lift
        /// holding a link with this ident it finds that device's node and sets its icon and link
        /// flag for the given state.
        /// </summary>
        private void SearchNodesLink(int ID, DeviceV7.WarningState state, TreeNode StartNode)
        {
            Lift lLift;
            TreeNode node = null;
            string ipAddress = string.Empty;
            while (StartNode != null)
            {
                if ((lLift = StartNode.Tag as Lift) != null)
                {
                    var numRec = lLift.Links[0].NumRec;


                    switch (numRec)
                    {
                        case 0:
                            ipAddress = lLift.Links[0].IP;
                            break;
                        case 1:
                            ipAddress = lLift.Links[0].IPDop1;
                            break;
                        case 2:
                            ipAddress = lLift.Links[0].IPDop2;
                            break;
                    }
                    if (ipAddress.Equals("0.0.0.0"))
                    {
                        ipAddress = "127.0.0.1";
                    }

                    var dataPort = lLift.Links[0].DataPort;
                    var cKey = lLift.Links[0].Key;
                    foreach (var linkCll in lLift.Links)
                    {
                        if (linkCll.Ident == ID)
                        {
                            this.InvokeIfNeeded(() => node = StartNode.Nodes.Cast<TreeNode>().FirstOrDefault(x => (x.Tag as SubDevInfo).Ident == linkCll.Ident));

                            if (node != null)
                            {
                                var swDev = node.Tag as SubDevInfo;
                                switch (state)
                                {
                                    // Link up: green-link icon (9), and on the first link-up a
                                    // who-are-you query for that device, whose reply fills in
                                    // details through SearchNodes.
                                    case DeviceV7.WarningState.Norm:
                                        this.InvokeIfNeeded(() => node.ImageIndex = 9);
                                        this.InvokeIfNeeded(() => node.SelectedImageIndex = 9);

                                        // isLink lets the query go out once per link-up;
                                        // Disconnect and None clear it, so the next link-up
                                        // queries again.
                                        if (!swDev.isLink)
                                        {
                                            // The query gets a device of its own; the connected
                                            // Device stays.
                                            var Device = new DeviceData();
                                            Device.Ident = swDev.Ident;
                                            Device.Code = 255;
                                            if (linkCll.UseCloud == 0)
                                            {
                                                Device.IP = ipAddress;
                                                Device.Port = dataPort;
                                                Device.CurConnection = DeviceData.ConnectionType.Static;
                                            }
                                            else
                                            {
                                                Device.IP = "cloud.devicelink.example";                                       
                                                Device.Port = 4997;
                                                Device.CurConnection = DeviceData.ConnectionType.Cloud;

                                            }

                                            if (!string.IsNullOrEmpty(linkCll.Key))
                                                Device.Key.HashKeyString = linkCll.Key;
                                            else
                                                Device.Key.HashKeyString = cKey;
                                            Device.Code = 255;
                                            Drv.AddAction(Device.Ident, new ActionV7WhoAreYou(Device));
                                            swDev.isLink = true;


                                        }
                                        break;
                                    // Off line marks every child node of the lift as unlinked with
                                    // icon 10, not only the matched one.
                                    case DeviceV7.WarningState.Disconnect:
                                        foreach (TreeNode tn in StartNode.Nodes)
                                        {
                                            if (tn.Tag is SubDevInfo)
                                            {
                                                this.InvokeIfNeeded(() => (tn.Tag as SubDevInfo).isLink = false);
                                            }

                                            this.InvokeIfNeeded(() => tn.ImageIndex = 10);
                                            this.InvokeIfNeeded(() => tn.SelectedImageIndex = 10);
                                        }
                                        break;
                                    case DeviceV7.WarningState.None:
                                        this.InvokeIfNeeded(() => node.ImageIndex = 11);
                                        this.InvokeIfNeeded(() => node.SelectedImageIndex = 11);
                                        swDev.isLink = false;
                                        break;
                                }
                                node.Tag = swDev;
                            }
                        }
                    }
                }
                // Recursing into the first child and then moving to the next sibling covers the
                // whole subtree.
                if (StartNode.Nodes.Count != 0)
                    SearchNodesLink(ID, state, StartNode.Nodes[0]);
                StartNode = StartNode.NextNode;
            }
        }

        /// <summary>
        /// Queues the input-stream init action for the selected device.
        /// </summary>
        private void ClearToolStripButton_Click(object sender, EventArgs e)
        {
            if (Device != null)
                Drv.AddAction(Device.Ident, new ActionV7SDCardInitIStream(Device));
        }

        /// <summary>
        /// Walks the tree like SearchNodesLink; at the first lift holding this ident it updates the
        /// node matching both ident and CodeDev, or adds a new one, then returns.
        /// </summary>
        private void SearchNodes(int ID, DeviceInfo deviceInfo, TreeNode StartNode)
        {
            TreeNode node = null;
            TreeNode exist_node = null;

            SubDevInfo swDev;
            Lift lLift;
            while (StartNode != null)
            {
                if ((lLift = StartNode.Tag as Lift) != null)
                {
                    foreach (var linkCll in lLift.Links)
                    {
                        if (linkCll.Ident == ID)
                        {

                          
                            try
                            {
                                // Matching on ident and CodeDev gives each sub-device of one
                                // device its own node; if the lookup throws, a new node is added.
                                this.InvokeIfNeeded(() => exist_node = StartNode.Nodes.Cast<TreeNode>().FirstOrDefault(x => (x.Tag as SubDevInfo).Ident == linkCll.Ident && (x.Tag as SubDevInfo).CodeDev == deviceInfo.CodeDev));
                            }
                            catch
                            {
                                exist_node = null;
                            }
                            if (exist_node != null)
                            {
                                linkCll.isLink = true;
                                if ((swDev = exist_node.Tag as SubDevInfo) != null)
                                {
                                    // The node Name becomes "ident:code", e.g. "12:3" for ident 12
                                    // and code 3.
                                    this.InvokeIfNeeded(() => exist_node.Name = ID + ":" + deviceInfo.CodeDev);
                                    this.InvokeIfNeeded(() => exist_node.ImageIndex = 9);
                                    this.InvokeIfNeeded(() => exist_node.SelectedImageIndex = 9);
                                    this.InvokeIfNeeded(() => (exist_node.Tag as SubDevInfo).isLink = true);
                                    // Green background and isSDSupp mark nodes that
                                    // StructTreeView_MouseUp lets the user connect to.
                                    if ((deviceInfo.SuppServ & DeviceInfo.SuppServFlag.SDCard) == DeviceInfo.SuppServFlag.SDCard)
                                    {
                                        this.InvokeIfNeeded(() => exist_node.BackColor = System.Drawing.Color.LawnGreen);
                                        this.InvokeIfNeeded(() => (exist_node.Tag as SubDevInfo).isSDSupp = true);
                                    }
                                    else
                                    {
                                        this.InvokeIfNeeded(() => exist_node.BackColor = System.Drawing.Color.White);
                                        this.InvokeIfNeeded(() => (exist_node.Tag as SubDevInfo).isSDSupp = false);
                                    }

                                    // A sub-device is labelled "TermDevice:CodeDev"; any other
                                    // device is labelled "Device - SubType:ID" followed by its
                                    // ident.
                                    if (deviceInfo.Device == DeviceInfo.TypeDev.SubDevice)
                                    {
                                        this.InvokeIfNeeded(() => exist_node.Text = deviceInfo.TermDevice + ":" + deviceInfo.CodeDev);
                                    }
                                    else
                                    {
                                        this.InvokeIfNeeded(() => exist_node.Text = deviceInfo.Device + " - " + deviceInfo.SubType + ":ID" + deviceInfo.Ident);
                                    }
                                }
                                this.InvokeIfNeeded(() => StartNode.Parent.EnsureVisible());
                                return;
                            }
                            // Not found: a new linked node is created with the same naming and SD
                            // marking, added under the lift, and the lift expanded.
                            node = new TreeNode();
                            node.Name = ID + ":" + deviceInfo.CodeDev;
                            swDev = new SubDevInfo();
                            swDev.Ident = ID;
                            swDev.CodeDev = deviceInfo.CodeDev;
                            if ((deviceInfo.SuppServ & DeviceInfo.SuppServFlag.SDCard) == DeviceInfo.SuppServFlag.SDCard)
                            {
                                node.BackColor = System.Drawing.Color.LawnGreen;
                                swDev.isSDSupp = true;
                            }
                            node.ImageIndex = 9;
                            node.SelectedImageIndex = 9;
                            swDev.isLink = true;
                            node.Tag = swDev;
                            if (deviceInfo.Device == DeviceInfo.TypeDev.SubDevice)
                            {
                                node.Text = deviceInfo.TermDevice.ToString();
                                node.Text += ":" + deviceInfo.CodeDev;
                            }
                            else
                            {
                                node.Text = deviceInfo.Device.ToString();
                                node.Text += " - " + deviceInfo.SubType + ":ID" + deviceInfo.Ident;
                            }
                            this.InvokeIfNeeded(() => StartNode.Nodes.Add(node));
                            this.InvokeIfNeeded(() => StartNode.Expand());
                            this.InvokeIfNeeded(() => StartNode.Parent.EnsureVisible());

                            linkCll.isLink = true;

                            return;

                        }
                    }
                }
                if (StartNode.Nodes.Count != 0)
                    SearchNodes(ID, deviceInfo, StartNode.Nodes[0]);
                StartNode = StartNode.NextNode;
            }
        }


        private void SettingToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var sf = new SettingsForm();
            sf.ShowDialog();
        }

        private void AboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var af = new AboutForm();
            af.ShowDialog();
        }

        /// <summary>
        /// Downloads the card file at m_SourcePath to m_DistanPath, deleting any old local copy
        /// first, and starts the status-bar timer; bEditConfigRin tells ReadFileChangeFromDrv to
        /// open the editor when the file arrives.
        /// </summary>
        private void OnConfigXml(object sender, EventArgs e)
        {
            if (File.Exists(m_DistanPath))
            {
                File.Delete(m_DistanPath);
                Thread.Sleep(300);
            }

            PBValue = 0;
            waitingTimer = new System.Threading.Timer(WaitingTimer_Tick, null, 10, 1000);

            Drv.AddAction(Device.Ident, new ActionV7SDReadFileSD(m_SourcePath, Device));
            
            bEditConfigRin = true;
        }

        /// <summary>
        /// Runs once a second: the first tick, at 10 ms, shows 0; the seventh, about 6 s later,
        /// shows 6 and raises PBValue to 7, which clears both configuration flags, hides the bar
        /// and stops the timer, so a later reply is handled as a plain download or write.
        /// </summary>
        private void WaitingTimer_Tick(object obj)
        {
            this.InvokeIfNeeded(() => StateStripProgressBar.Value = PBValue++);

            if (PBValue > 6)
            {
                bEditConfigRin = false;
                bSaveConfigRin = false;
                this.InvokeIfNeeded(() => StateToolStripStatusLabel.Text = "");
                this.InvokeIfNeeded(() => StateStripProgressBar.Value = 0);
                this.InvokeIfNeeded(() => StateStripProgressBar.Visible = false);
                waitingTimer.Dispose();
            }
        }
        /// <summary>
        /// Queues an input-stream information request for the selected device.
        /// </summary>
        private void InfoIStreamToolStripButton_Click(object sender, EventArgs e)
        {
            Drv.AddAction(Device.Ident, new ActionV7SDCardInfoIStream(Device));
        }

        private void InfoIStream()
        {
            Drv.AddAction(Device.Ident, new ActionV7SDCardInfoIStream(Device));
        }

        /// <summary>
        /// Reads the configuration file from its fixed card path into the startup folder;
        /// ReadFileChangeFromDrv reverses these paths when the edited file is saved.
        /// </summary>
        private void ConfigRinToolStripButton_Click(object sender, EventArgs e)
        {
            m_SourceFile = "Configrin.ini";
            m_SourcePath = "\\SD_RIN\\Configrin.ini";
            StateStripProgressBar.Visible = true;
            ConfigRinToolStripButton.Checked = true;
            m_DistanPath = Application.StartupPath + "\\" + m_SourceFile;
            StateToolStripStatusLabel.Text = "Чтение конфигурации RIN...";
            OnConfigXml(null, null);
        }

        /// <summary>
        /// Queues a restart for the selected device; nothing happens without one.
        /// </summary>
        private void RestartToolStripButton_Click(object sender, EventArgs e)
        {
            if (Device != null)
                Drv.AddAction(Device.Ident, new ActionV7RestartDev(Device));
        }

        /// <summary>
        /// Sets the four status-bar fields with their labels; empty arguments leave only the
        /// labels.
        /// </summary>
        private void UpdateParamToolStripStatusLabel(string ip, string ident, string port, string addr)
        {
            IPToolStripStatusLabel.Text = @"IP адрес: " + ip;
            IdentToolStripStatusLabel.Text = @"Идент: " + ident;
            PortDataToolStripStatusLabel.Text = @"Порт: " + port;
            CodeDevToolStripStatusLabel.Text = @"Адрес устр-ва: " + addr;
        }

        /// <summary>
        /// Member names must equal the list views' Name values, since Enum.Parse maps a panel back
        /// to its member.
        /// </summary>
        private enum TypePanel
        {
            Left, Right
        }
    }
}
