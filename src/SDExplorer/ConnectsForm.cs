/*
 * Lets the user pick or type a device connection and turns it into a DeviceData. The constructor
 * fills the list from device.xml. Selecting a row copies its attributes into the fields. OK checks
 * the fields, builds ToDevice and appends the entry to the file, which it loads again for that
 * step.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using Packet;

namespace SDExplorer
{
    /// <summary>
    /// Asks where the device is. It lists the connections saved in device.xml (one DEVICE element
    /// each) and saves the one it returns.
    /// </summary>
    public partial class ConnectsForm : Form
    {
        private const string DevicesFile = "device.xml";

        /// <summary>
        /// Null until OK passes the checks; read it after ShowDialog returns OK.
        /// </summary>
        public DeviceData ToDevice { get; private set; }

        public ConnectsForm()
        {
            InitializeComponent();
            // Each list row wraps its DEVICE element, so a selection gives back every attribute,
            // not just the shown text.
            foreach (var device in XDocument.Load(DevicesFile).Root.Elements("DEVICE"))
                DevicesListBox.Items.Add(new SavedDevice(device));
        }

        private void DevicesListBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            var device = ((SavedDevice)DevicesListBox.SelectedItem).Element;
            IPTextBox.Text = (string)device.Attribute("IP");
            PortTextBox.Text = (string)device.Attribute("Port");
            IdentTextBox.Text = (string)device.Attribute("Ident");
            CodeTextBox.Text = (string)device.Attribute("Code");
            KeyTextBox.Text = (string)device.Attribute("Key");
            // A missing attribute casts to null, which leaves its box empty and the check box
            // cleared.
            CloudCheckBox.Checked = (string)device.Attribute("Cloud") == "1";
        }

        private void OkButton_Click(object sender, EventArgs e)
        {
            // Ident and code must be integers. The port may fail to parse only when the cloud is
            // checked, since the cloud branch replaces it; TryParse leaves it 0 meanwhile.
            if (!int.TryParse(IdentTextBox.Text, out var ident) || !int.TryParse(CodeTextBox.Text, out var code)
                || (!int.TryParse(PortTextBox.Text, out var port) && !CloudCheckBox.Checked))
            {
                MessageBox.Show("Некорректные параметры подключения", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            ToDevice = new DeviceData { Ident = ident, Code = code, IP = IPTextBox.Text, Port = port, CurConnection = DeviceData.ConnectionType.Static };
            // Through the cloud the device is reached at the relay, as MainForm does elsewhere.
            if (CloudCheckBox.Checked)
            {
                ToDevice.IP = "cloud.devicelink.example";
                ToDevice.Port = 4997;
                ToDevice.CurConnection = DeviceData.ConnectionType.Cloud;
            }
            ToDevice.Key.HashKeyString = KeyTextBox.Text;

            var saved = new XElement("DEVICE",
                new XAttribute("IP", IPTextBox.Text), new XAttribute("Port", PortTextBox.Text), new XAttribute("Ident", IdentTextBox.Text),
                new XAttribute("Code", CodeTextBox.Text), new XAttribute("Key", KeyTextBox.Text), new XAttribute("Cloud", CloudCheckBox.Checked ? "1" : "0"));
            var devices = XDocument.Load(DevicesFile);
            // DeepEquals needs the same attributes, order and values. So choosing a listed row
            // unchanged adds nothing, while changing any field, the key included, adds a new
            // entry.
            if (!devices.Root.Elements("DEVICE").Any(d => XNode.DeepEquals(d, saved)))
            {
                devices.Root.Add(saved);
                devices.Save(DevicesFile);
            }
            // Setting DialogResult closes the modal dialog; the early return above leaves it open
            // for correction.
            DialogResult = DialogResult.OK;
        }

        private class SavedDevice
        {
            public readonly XElement Element;

            public SavedDevice(XElement element)
            {
                Element = element;
            }

            public override string ToString()
            {
                // The row shows IP:Port, ident and code, with the cloud mark only when Cloud is
                // "1".
                return (string)Element.Attribute("IP") + ":" + (string)Element.Attribute("Port") + "  идент. " + (string)Element.Attribute("Ident")
                    + ", адрес " + (string)Element.Attribute("Code") + ((string)Element.Attribute("Cloud") == "1" ? ", облако" : "");
            }
        }
    }
}
