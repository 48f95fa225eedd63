/*
 * Loads a small dispatcher structure from XML and checks the model, the device list and the tree
 * view built from it. Load parses the XML into Disp objects and then filters them into DeviceData,
 * so both tests share one parse. The tree test passes the parsed list to SetTreeView.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Packet;
using SDExplorer.Struct;
using Xunit;

namespace SDExplorer.Tests
{
    public class StructTests
    {
        /// <summary>
        /// Lift Л2 has no LINK, and the tests expect only Л1 to survive parsing. Its two links
        /// cover a direct connection and a cloud connection.
        /// </summary>
        private const string Structure = @"<DISP Name='Д'>
  <STREET Name='У'>
    <HOUSE Name='Дом'>
      <LIFT Name='Л1' Addr='1' IDPro='0'>
        <LINK Number='1' Ident='1001' NumRec='1' IP='10.0.0.1' IPDop1='0.0.0.0' IPDop2='10.0.0.3' DataPort='4001' Key='k1' UseCloud='0' TypeDev='ЛБ'>
          <TERM SubType='Плеер' Addr='1'/>
        </LINK>
        <LINK Number='2' Ident='1002' NumRec='0' IP='' IPDop1='' IPDop2='' DataPort='5000' Key='' UseCloud='1' TypeDev='ЛБ'/>
      </LIFT>
      <LIFT Name='Л2' Addr='2' IDPro='0'/>
    </HOUSE>
  </STREET>
</DISP>";

        private static (List<Disp> st, List<DeviceData> dev) Load()
        {
            var st = new List<Disp>();
            var dev = new List<DeviceData>();
            var xml = new XmlStruct(Structure, XmlStruct.TypeStruct.DISP);
            // Filtr works from the list Parse filled, so Parse must run first.
            xml.Parse(ref st);
            xml.Filtr(st, ref dev);
            return (st, dev);
        }

        [Fact]
        public void ParseAndFiltrGiveTheLiftsWithLinksAndTheirDevices()
        {
            var (st, dev) = Load();

            var lift = st.Single().Streets.Single().Houses.Single().Lifts.Single();
            Assert.Equal("Л1", lift.Name);
            Assert.Equal(2, lift.Links.Count);
            Assert.Equal("Плеер", lift.Links[0].TermDev.Single().SubType);

            var direct = dev.Single(d => d.Ident == 1001);
            Assert.Equal("127.0.0.1", direct.IP);
            Assert.Equal(4001, direct.Port);
            Assert.Equal(DeviceData.ConnectionType.Static, direct.CurConnection);
            var cloud = dev.Single(d => d.Ident == 1002);
            Assert.Equal(DeviceData.ConnectionType.Cloud, cloud.CurConnection);
            // The cloud link's DataPort 5000 comes out as 4997.
            Assert.Equal(4997, cloud.Port);
            Assert.Equal(direct.Key.Hash, cloud.Key.Hash);
        }

        [Fact]
        public void TheTreeHasTheFourLevelsWithTheLiftAsTag()
        {
            var (st, _) = Load();
            var tree = new TreeView();

            new SetTreeView().Update(st, tree);

            // Disp, street and house sit at levels 0 to 2, and the house's image index matches its
            // level.
            var house = tree.Nodes[0].Nodes[0].Nodes[0];
            Assert.Equal(2, house.Level);
            Assert.Equal(2, house.ImageIndex);
            var lift = house.Nodes.Cast<TreeNode>().Single();
            Assert.Equal(3, lift.ImageIndex);
            Assert.Same(st[0].Streets[0].Houses[0].Lifts[0], lift.Tag);
            Assert.Empty(lift.Nodes);
        }
    }
}
