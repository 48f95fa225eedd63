/*
 * Checks three helpers. CommandLine must turn arguments into a DeviceData or an error code.
 * ListViewItemComparer must order panel rows: the up row, then folders, then files, comparing size
 * and date by the values in each row's Tag. IconListManager must handle extensions that have no
 * icon and extensions already seen.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Packet;
using SDExplorer.Icon;
using Xunit;

namespace SDExplorer.Tests
{
    public class HelpersTests
    {
        [Fact]
        public void CommandLineGivesTheDevice()
        {
            // -l and -h give an IP and port and make the connection Static. -u instead makes it
            // Cloud with no address. -t, -k and -i give the code, key and ident.
            var line = new CommandLine(new[] { "SDExplorer.exe", "-l", "127.0.0.1", "-h", "4001", "-t", "1", "-k", "key", "-i", "1001" });

            Assert.Equal(0, line.Error);
            Assert.Equal("127.0.0.1", line.ToDevice.IP);
            Assert.Equal(4001, line.ToDevice.Port);
            Assert.Equal(1, line.ToDevice.Code);
            Assert.Equal(1001, line.ToDevice.Ident);
            Assert.Equal(DeviceData.ConnectionType.Static, line.ToDevice.CurConnection);
            Assert.Equal(DeviceData.ConnectionType.Cloud, new CommandLine(new[] { "p", "-u", "-t", "1", "-k", "key", "-i", "1001" }).ToDevice.CurConnection);
        }

        /// <summary>
        /// An empty argument list gives -1. Each of these problems gives 1: a missing ident, a
        /// non-numeric port, an unknown option, no connection option, or an option left without its
        /// value.
        /// </summary>
        [Theory]
        [InlineData(-1, "SDExplorer.exe")]
        [InlineData(1, "SDExplorer.exe -l 127.0.0.1 -h 4001 -t 1 -k key")]
        [InlineData(1, "SDExplorer.exe -l 127.0.0.1 -h port -t 1 -k key -i 1001")]
        [InlineData(1, "SDExplorer.exe -x 1 -t 1 -k key -i 1001 -u")]
        [InlineData(1, "SDExplorer.exe -t 1 -k key -i 1001")]
        [InlineData(1, "SDExplorer.exe -t 1 -k key -i")]
        public void CommandLineErrors(int error, string line)
        {
            Assert.Equal(error, new CommandLine(line.Split(' ')).Error);
        }

        [Fact]
        public void ComparerPutsUpFirstThenFoldersThenFilesByColumn()
        {
            var file = new ListViewItem(new[] { "a", "txt", "9" }) { Tag = new FileInfo("a.txt") };
            // Folders are recognised by their DirectoryInfo tag, and the up row by its "[..]"
            // text. Both sort ahead of files whatever the column.
            var folder = new ListViewItem(new[] { "[z]", "", "<Папка>" }) { Tag = new DirectoryInfo("z") };
            var short_row = new ListViewItem("b") { Tag = new FileInfo("b") };
            var up = new ListViewItem("[..]");
            var rows = new[] { file, short_row, folder, up };

            // Sorted by column 1, short_row has no such sub-item and sorts before "txt", which
            // puts "b" ahead of "a".
            System.Array.Sort(rows, new ListViewItemComparer(1));

            Assert.Equal(new[] { "[..]", "[z]", "b", "a" }, rows.Select(i => i.Text));

            // Size and date go by the values behind the rows, not by their text.
            var dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName()));
            try
            {
                // Local files get real sizes and dates, so their FileInfo tags hold the values the
                // comparer reads.
                ListViewItem Local(string name, int size, string date)
                {
                    var path = Path.Combine(dir.FullName, name);
                    File.WriteAllBytes(path, new byte[size]);
                    File.SetLastWriteTime(path, System.DateTime.ParseExact(date, "dd.MM.yyyy", null));
                    return new ListViewItem(new[] { name, "", size.ToString("N0"), date }) { Tag = new FileInfo(path) };
                }
                var local = new[] { Local("big", 2000, "01.02.2020"), Local("tiny", 10, "01.03.2020"), Local("mid", 300, "31.01.2020") };
                // By text, "2,000" and "300" would put big first. By size the order is 10, 300,
                // 2000.
                System.Array.Sort(local, new ListViewItemComparer(2));
                Assert.Equal(new[] { "tiny", "mid", "big" }, local.Select(i => i.Text));
                // By text, "31.01.2020" would come last. By date, 31 January comes before 1
                // February and 1 March.
                System.Array.Sort(local, new ListViewItemComparer(3));
                Assert.Equal(new[] { "mid", "big", "tiny" }, local.Select(i => i.Text));
            }
            finally
            {
                dir.Delete(true);
            }

            ListViewItem Card(string name, uint size, int hour) => new ListViewItem(new[] { name, "", size.ToString(), hour + ":00" })
            {
                // The year field starts at bit 9, the month at bit 5 and the day in the low bits.
                // The hour starts at bit 11.
                Tag = new SDCard.SDFiles(new byte[13]) { FSize = size, FDate = (40 << 9) | (1 << 5) | 1, FTime = (ushort)(hour << 11) }
            };
            var card = new[] { Card("forty", 40, 9), Card("five", 5, 10) };
            System.Array.Sort(card, new ListViewItemComparer(2));
            // As text, "40" sorts before "5". By size, 5 comes first.
            Assert.Equal(new[] { "five", "forty" }, card.Select(i => i.Text));
            System.Array.Sort(card, new ListViewItemComparer(3));
            // As text, "10:00" sorts before "9:00". By time, hour 9 comes first.
            Assert.Equal(new[] { "forty", "five" }, card.Select(i => i.Text));
        }

        [Fact]
        public void AnUnknownExtensionHasNoIcon()
        {
            var small = new ImageList();
            // As in FileExplorer, the "return" image comes first.
            small.Images.Add(new System.Drawing.Bitmap(16, 16));
            // The bitmap already in the list takes index 0, so the first icon added for an
            // extension lands at index 1.
            var icons = new IconListManager(small, new ImageList());

            // An unknown extension returns -1 and adds no image. Hence only one icon is added in
            // this test.
            Assert.Equal(-1, icons.GetFileIcon("song.nosuchext"));
            Assert.Equal(-1, icons.AddFileIconExt("nosuchext"));
            var index = icons.AddFileIcon("/tmp/song.mp3");
            // Icons are kept per extension, so another .mp3 file gets the index already added for
            // song.mp3.
            Assert.Equal(index, icons.GetFileIcon("other.mp3"));
            Assert.Equal(1, index);
            Assert.Equal(2, small.Images.Count);
        }
    }
}
