using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using DeviceStandIn;
using ELRAVEXProtocolV7;
using Packet;
using SDExplorer.Struct;
using Xunit;

namespace SDExplorer.Tests
{
    /// <summary>
    /// The main window as the program runs it, started without arguments, against the device
    /// stand-in.
    /// </summary>
    public class MainFormTests : IDisposable
    {
        private const int Ident = 1001;
        private const string Key = "key1001";

        private readonly string card = Path.Combine(Path.GetTempPath(), "sdcard-" + Guid.NewGuid().ToString("N"));
        private readonly StandIn device;
        private readonly MainForm form;

        /// <summary>
        /// "__Internal" binds to the running Mono runtime itself, so the constructor can replace
        /// the arguments the form will read.
        /// </summary>
        [DllImport("__Internal")]
        private static extern int mono_runtime_set_main_args(int argc, string[] argv);

        public MainFormTests()
        {
            // The window reads its command line; the test host's own arguments are not one.
            mono_runtime_set_main_args(1, new[] { "SDExplorer.exe" });
            Directory.CreateDirectory(Path.Combine(card, "DOCS"));
            File.WriteAllText(Path.Combine(card, "root.ini"), "x");
            device = new StandIn(0, Ident, Key, card);
            form = new MainForm();
            form.Show();
            Application.DoEvents();
        }

        public void Dispose()
        {
            form.Close();
            form.Dispose();
            device.Dispose();
            Directory.Delete(card, true);
        }

        /// <summary>
        /// Field also searches public members, for controls the designer made public. SetField and
        /// Call look only at non-public members.
        /// </summary>
        private T Field<T>(string name) => (T)typeof(MainForm).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(form);

        private void SetField(string name, object value) => typeof(MainForm).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).SetValue(form, value);

        private void Call(string name) => typeof(MainForm).GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, null);

        private static void WaitFor(Func<bool> condition)
        {
            var end = DateTime.Now.AddSeconds(15);
            while (!condition())
            {
                Assert.True(DateTime.Now < end, "the window did not get there");
                // Without DoEvents the form could not process the callbacks being waited for, and
                // the condition would never change.
                Application.DoEvents();
                Thread.Sleep(20);
            }
        }

        private string[] RightRows() => Field<MyListView>("RightPanel").Items.Cast<ListViewItem>().Select(i => i.Text).ToArray();

        private void Connect()
        {
            var dev = new DeviceData { Ident = Ident, IP = "127.0.0.1", Port = device.Port, Code = 1 };
            dev.Key.HashKeyString = Key;
            SetField("Device", dev);
            Call("Connected");
            Assert.True(Field<bool>("bConnected"));
        }

        [Fact]
        public void LoadListsTheLocalRootAndClearsTheStatusBar()
        {
            // The left panel starts at "/" and shows folders in brackets. The IP status label
            // holds only its caption until a device connects.
            Assert.Equal("/", Field<Label>("LeftPathLabel").Text);
            Assert.Contains(Field<MyListView>("LeftPanel").Items.Cast<ListViewItem>(), i => i.Text == "[tmp]");
            Assert.Equal("IP адрес: ", Field<ToolStripStatusLabel>("IPToolStripStatusLabel").Text);
            Assert.Empty(RightRows());

            // A file of 4 GB or more shows its whole size (the file is sparse).
            using (var huge = File.Create(Path.Combine(card, "huge.img")))
                huge.SetLength(4294967396L);
            var left = Field<MyListView>("LeftPanel");
            var explorer = Field<object>("fLExplorer");
            explorer.GetType().GetMethod("CreateDirs", new[] { typeof(string), typeof(MyListView) }).Invoke(explorer, new object[] { card, left });
            // A no-break space is swapped for a plain space, since the culture's group separator
            // may be a no-break space.
            Assert.Equal("4 294 967 396", left.Items.Cast<ListViewItem>().Single(i => i.Text == "huge").SubItems[2].Text.Replace('\u00A0', ' '));
        }

        [Fact]
        public void ConnectingListsTheCardRoot()
        {
            Connect();

            // Card rows show folders in brackets and files without their extension, so root.ini
            // appears as "root".
            Assert.Equal(new[] { "[DOCS]", "root" }, RightRows());
            Assert.Equal("Отключиться", Field<ToolStripButton>("ConnectToolStripButton").Text);
        }

        [Fact]
        public void WritingAFileSplitsItAsNppPosFindLaysOutAndLandsOnTheCard()
        {
            Connect();
            // The local file sits beside the card folder, not inside it, so it never shows up in
            // the card listing.
            var local = Path.Combine(card, "..", Guid.NewGuid().ToString("N") + ".bin");
            var content = Enumerable.Range(0, 1000).Select(i => (byte)(i * 3)).ToArray();
            File.WriteAllBytes(local, content);
            try
            {
                // The callers set the target first: the last fragment goes to m_DistanPath.
                SetField("m_DistanPath", "\\DOCS\\Configrin.ini");
                Assert.Equal(1000, form.WriteFileToSDCard(local, "\\DOCS\\Configrin.ini", "Configrin.ini"));

                var fragments = form.NppPosWrFile.OrderBy(p => p.Key).Select(p => p.Value).ToArray();
                // The 1000 bytes split into 453, 485 and 62. The first two fragments are marked
                // 129 and the last 128.
                Assert.Equal(new[] { 453, 485, 62 }, fragments.Select(f => f.Len_W));
                Assert.Equal(new[] { 129, 129, 128 }, fragments.Select(f => f.Term_W));
                var written = Path.Combine(card, "DOCS", "Configrin.ini");
                // The written file must match byte for byte, and the right panel must refresh to
                // list it.
                WaitFor(() => File.Exists(written) && File.ReadAllBytes(written).SequenceEqual(content) && RightRows().Contains("Configrin"));
            }
            finally
            {
                File.Delete(local);
            }
        }

        [Fact]
        public void AWriteWhoseFragmentGoesUnansweredStillSendsTheLastAtItsOffset()
        {
            // This socket never answers, so every fragment the driver sends goes unanswered.
            using (var silent = new UdpClient(new IPEndPoint(IPAddress.Loopback, 0)))
            {
                var dev = new DeviceData { Ident = Ident, IP = "127.0.0.1", Port = ((IPEndPoint)silent.Client.LocalEndPoint).Port, Code = 1 };
                dev.Key.HashKeyString = Key;
                SetField("Device", dev);
                SetField("m_DistanPath", "\\DOCS\\Configrin.ini");
                var local = Path.Combine(card, "..", Guid.NewGuid().ToString("N") + ".bin");
                File.WriteAllBytes(local, new byte[600]);
                try
                {
                    form.WriteFileToSDCard(local, "\\DOCS\\Configrin.ini", "Configrin.ini");

                    // The driver gives fragment 0 up after its resends; then the last one follows.
                    silent.Client.ReceiveTimeout = 20000;
                    var from = new IPEndPoint(IPAddress.Any, 0);
                    PackV7 pack;
                    do
                        pack = PackV7.Parse(silent.Receive(ref from));
                    while (BitConverter.ToUInt16(pack.Data, 1) == 0);
                    // The next fragment must carry the last-fragment mark 128. Its offset in Data
                    // bytes 5-8 must equal fragment 0's length, even though fragment 0 was never
                    // acknowledged.
                    Assert.Equal(128, pack.Data[3]);
                    Assert.Equal(form.NppPosWrFile[0].Len_W, BitConverter.ToInt32(pack.Data, 5));
                }
                finally
                {
                    File.Delete(local);
                }
            }
        }

        [Fact]
        public void RemovingAFileDeletesItAndListsItsFolder()
        {
            Connect();

            // The path is NUL-terminated, as in the driver's delete request. Success shows as the
            // file gone and only [DOCS] left in the panel.
            form.RemoveFolderOrFileSDCard("\\root.ini\0");

            WaitFor(() => !File.Exists(Path.Combine(card, "root.ini")) && RightRows().SequenceEqual(new[] { "[DOCS]" }));
        }

        /// <summary>
        /// Shows a structure of one house with one lift whose LB answers on port, and expands the
        /// house; returns the lift's node.
        /// </summary>
        private TreeNode ExpandHouse(uint ident, int port, string key)
        {
            // One dispatcher, street, house and lift, with one link whose LB answers on the given
            // port and one player terminal.
            var structure = new List<Disp> { new Disp { Name = "Д", Streets = { new Street { Name = "У", Houses = { new House { Name = "Дом", Lifts = {
                new Lift { Name = "Л1", Addr = 1, Links = { new Link { Number = 1, Ident = ident, IP = "127.0.0.1", DataPort = port, Key = key,
                    sTypeDev = "ЛБ", TermDev = { new Term { SubType = "Плеер", Addr = 1 } } } } } } } } } } } };
            var tree = Field<TreeView>("StructTreeView");
            new SetTreeView().Update(structure, tree);
            // bStruct tells the form a structure is shown, and expanding the house then triggers
            // the query to the lift's LB.
            SetField("bStruct", true);

            tree.Nodes[0].Nodes[0].Nodes[0].Expand();

            var lift = tree.Nodes[0].Nodes[0].Nodes[0].Nodes[0];
            // The wait ends once a "5:1" node appears whose SubDevInfo reports SD support.
            WaitFor(() => lift.Nodes.Cast<TreeNode>().Any(n => n.Text == "5:1" && ((SubDevInfo)n.Tag).isSDSupp));
            return lift;
        }

        [Fact]
        public void ExpandingAHouseAsksTheLiftsLBAndAddsItsSubDevices()
        {
            var lift = ExpandHouse(Ident, device.Port, Key);

            Assert.Contains(lift.Nodes.Cast<TreeNode>(), n => n.Text == "LB - 7:ID" + Ident);
            Assert.All(lift.Nodes.Cast<TreeNode>(), n => Assert.Equal(9, n.ImageIndex));
        }

        [Fact]
        public void ExpandingAHouseWhileConnectedKeepsTheConnectedDevice()
        {
            Connect();
            var connected = Field<DeviceData>("Device");

            using (var other = new StandIn(0, Ident + 1, "other", card))
                ExpandHouse(Ident + 1, other.Port, "other");

            Assert.Same(connected, Field<DeviceData>("Device"));
        }
    }
}
