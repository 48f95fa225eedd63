/*
 * Builds the Disp, Street, House, Lift, Link and Term tree from one XML structure document, then
 * flattens that tree into one DeviceData per link. The constructor only loads the document. Parse
 * turns it into the tree, and Filtr then reads that tree and also changes it. Attributes that are
 * missing become an empty string or 0 through the Text and Number helpers, so Parse never sees
 * null.
 */
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using Packet;

namespace SDExplorer.Struct
{
    /// <summary>
    /// Reads the object structure: DISP, STREET, HOUSE and LIFT elements with Name attributes, each
    /// LIFT holding LINK elements and each LINK its TERM sub-devices. MPULT gets the path of
    /// MPultPro.xml, DISP the XML text of the dispatcher server; the format is the same.
    /// </summary>
    public class XmlStruct
    {
        public enum TypeStruct
        {
            MPULT,
            DISP
        }

        private readonly XDocument xStruct;

        public XmlStruct(string source, TypeStruct type)
        {
            // MPULT treats source as a file path and DISP treats it as the XML itself; a malformed
            // document throws here rather than in Parse.
            xStruct = type == TypeStruct.MPULT ? XDocument.Load(source) : XDocument.Parse(source);
        }

        public void Parse(ref List<Disp> st)
        {
            // DISP is found at any depth, but each lower level is read only from direct children.
            // Every level is made into a list at once, so the tree no longer depends on the
            // document, and the caller's list is replaced rather than appended to.
            st = xStruct.Descendants("DISP").Select(d => new Disp
            {
                Name = Text(d, "Name"),
                Streets = d.Elements("STREET").Select(s => new Street
                {
                    Name = Text(s, "Name"),
                    Houses = s.Elements("HOUSE").Select(h => new House
                    {
                        Name = Text(h, "Name"),
                        Lifts = h.Elements("LIFT").Select(l => new Lift
                        {
                            Name = Text(l, "Name"),
                            Addr = Number(l, "Addr"),
                            IDPro = Number(l, "IDPro"),
                            Links = l.Elements("LINK").Select(k => new Link
                            {
                                Number = Number(k, "Number"),
                                Ident = (uint)Number(k, "Ident"),
                                NumRec = Number(k, "NumRec"),
                                IP = Text(k, "IP"),
                                IPDop1 = Text(k, "IPDop1"),
                                IPDop2 = Text(k, "IPDop2"),
                                DataPort = Number(k, "DataPort"),
                                Key = Text(k, "Key"),
                                UseCloud = Number(k, "UseCloud"),
                                sTypeDev = Text(k, "TypeDev"),
                                TermDev = k.Elements("TERM").Select(t => new Term { SubType = Text(t, "SubType"), Addr = Number(t, "Addr") }).ToList()
                            }).ToList()
                        }).ToList()
                    }).ToList()
                }).ToList()
            }).ToList();
        }

        /// <summary>
        /// Drops the lifts without a link and gives one DeviceData per link, addressed as MainForm
        /// addresses it: the address NumRec picks (0.0.0.0 is this machine), or the cloud relay.
        /// </summary>
        public void Filtr(List<Disp> st, ref List<DeviceData> dev)
        {
            // Any list the caller passed in is dropped; only the new list comes back.
            dev = new List<DeviceData>();
            foreach (var house in st.SelectMany(d => d.Streets).SelectMany(s => s.Houses))
            {
                // This changes the caller's tree, not a copy, and it guarantees that Links[0]
                // below exists.
                house.Lifts.RemoveAll(l => l.Links.Count == 0);
                foreach (var lift in house.Lifts)
                {
                    var first = lift.Links[0];
                    // Every link of the lift uses the first link's address. For example, NumRec 1
                    // picks IPDop1, while a NumRec outside 0 to 2 throws IndexOutOfRangeException.
                    var ip = new[] { first.IP, first.IPDop1, first.IPDop2 }[first.NumRec];
                    foreach (var link in lift.Links)
                    {
                        // In the default unchecked context, an Ident above int.MaxValue comes out
                        // negative here.
                        var device = new DeviceData { Ident = (int)link.Ident, Code = 255 };
                        // Cloud or direct is decided for each link, but the direct address and
                        // port always come from the first link.
                        if (link.UseCloud == 0)
                        {
                            device.IP = ip == "0.0.0.0" ? "127.0.0.1" : ip;
                            device.Port = first.DataPort;
                            device.CurConnection = DeviceData.ConnectionType.Static;
                        }
                        else
                        {
                            device.IP = "cloud.devicelink.example";
                            device.Port = 4997;
                            device.CurConnection = DeviceData.ConnectionType.Cloud;
                        }
                        // A link with an empty key takes the first link's key, which may itself be
                        // empty.
                        device.Key.HashKeyString = string.IsNullOrEmpty(link.Key) ? first.Key : link.Key;
                        dev.Add(device);
                    }
                }
            }
        }

        /// <summary>
        /// A missing attribute converts to null, which is turned into an empty string.
        /// </summary>
        private static string Text(XElement element, string name) => (string)element.Attribute(name) ?? "";

        /// <summary>
        /// A missing attribute gives 0, but an attribute that is present and not an integer throws
        /// FormatException.
        /// </summary>
        private static int Number(XElement element, string name) => (int?)element.Attribute(name) ?? 0;
    }
}
