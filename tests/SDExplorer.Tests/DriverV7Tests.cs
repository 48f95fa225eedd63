using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using DeviceStandIn;
using ELRAVEXProtocolV7;
using Packet;
using SDCard;
using Xunit;

namespace SDExplorer.Tests
{
    /// <summary>
    /// DriverV7 against the device stand-in on loopback, its replies read by the SDCard parsers as
    /// MainForm reads them.
    /// </summary>
    public class DriverV7Tests : IDisposable
    {
        private const int Ident = 1001;
        private const string Key = "key1001";
        /// <summary>
        /// One upper bound for every wait in this class. Past it, the test fails instead of
        /// hanging.
        /// </summary>
        private static readonly TimeSpan Wait = TimeSpan.FromSeconds(15);

        /// <summary>
        /// A new GUID per test instance, so no two tests share a card folder.
        /// </summary>
        private readonly string card = Path.Combine(Path.GetTempPath(), "sdcard-" + Guid.NewGuid().ToString("N"));
        private readonly StandIn device;
        private readonly DriverV7 driver = new DriverV7();
        /// <summary>
        /// These lists are written from the driver's callbacks, so every access goes through a
        /// lock.
        /// </summary>
        private readonly List<(byte[] data, ER_MESSAGE error)> listings = new List<(byte[], ER_MESSAGE)>();
        private readonly List<int> fragments = new List<int>();

        public DriverV7Tests()
        {
            Directory.CreateDirectory(Path.Combine(card, "DOCS"));
            File.WriteAllText(Path.Combine(card, "DOCS", "a.txt"), "hello");
            File.WriteAllText(Path.Combine(card, "root.ini"), "x");
            device = new StandIn(0, Ident, Key, card);
            driver.OnListingDirChange = (data, error) => { lock (listings) listings.Add((data, error)); };
            driver.OnNextFragment = npp => { lock (fragments) fragments.Add(npp); };
            driver.Init();
        }

        public void Dispose()
        {
            driver.Dispose();
            device.Dispose();
            Directory.Delete(card, true);
        }

        private DeviceData Device(string key = Key, int code = 1)
        {
            var dev = new DeviceData { Ident = Ident, IP = "127.0.0.1", Port = device.Port, Code = code };
            dev.Key.HashKeyString = key;
            return dev;
        }

        private static void WaitFor(Func<bool> condition)
        {
            // Polls every 20 ms and fails with a message once Wait has passed without the
            // condition becoming true.
            var end = DateTime.Now + Wait;
            while (!condition())
            {
                Assert.True(DateTime.Now < end, "no answer from the driver");
                Thread.Sleep(20);
            }
        }

        private ListingDir Listing(ActionV7 action)
        {
            driver.AddAction(Ident, action);
            WaitFor(() => { lock (listings) return listings.Count > 0; });
            // Only the first listing reported is used, and its error must be Ok before the raw
            // bytes are parsed into a ListingDir.
            Assert.Equal(ER_MESSAGE.Ok, listings[0].error);
            return new ListingDir(listings[0].data);
        }

        /// <summary>
        /// Names are sorted ordinally, so the card's own order does not matter. Upper case sorts
        /// before lower case, which gives "DOCS" before "root.ini" and "NEW" before "a.txt".
        /// </summary>
        private static string[] Names(ListingDir listing) => listing.SDFilesList.Select(f => f.Fn).OrderBy(n => n, StringComparer.Ordinal).ToArray();

        [Fact]
        public void ListingTheRootGivesItsFoldersAndFiles()
        {
            var listing = Listing(new ActionV7SDCardFileListing("\\", Device()));

            Assert.Equal(new[] { "DOCS", "root.ini" }, Names(listing));
            var docs = listing.SDFilesList.Single(f => f.Fn == "DOCS");
            // The DIRECTORY bit is masked out, so other attribute bits on the entry do not affect
            // the check.
            Assert.Equal(DirInfo.FAttribute.DIRECTORY, docs.FAttrib & DirInfo.FAttribute.DIRECTORY);
            var ini = listing.SDFilesList.Single(f => f.Fn == "root.ini");
            // root.ini holds the single character "x", so its size is 1. Its date must match the
            // host file's last-write date.
            Assert.Equal(1u, ini.FSize);
            Assert.Equal(File.GetLastWriteTime(Path.Combine(card, "root.ini")).Date, ini.GetDate());
            Assert.Equal(2u, listing.Objects);
        }

        [Fact]
        public void ListingASubfolder()
        {
            var listing = Listing(new ActionV7SDCardFileListing("\\DOCS", Device()));

            Assert.Equal(new[] { "a.txt" }, Names(listing));
            Assert.StartsWith("\\DOCS", listing.Path);
        }

        [Fact]
        public void CreateFolderListsItsParent()
        {
            var listing = Listing(new ActionV7SDCardCreateFolder("\\DOCS\\NEW", Device()));

            Assert.True(Directory.Exists(Path.Combine(card, "DOCS", "NEW")));
            Assert.Equal(new[] { "NEW", "a.txt" }, Names(listing));
            // The create-folder reply lists the parent folder, and its Path ends with a NUL after
            // "\DOCS".
            Assert.Equal("\\DOCS\0", listing.Path);
        }

        [Fact]
        public void DeleteRemovesTheFile()
        {
            // The path to delete ends with a NUL. DOCS held only a.txt, so the listing that
            // follows is empty.
            var listing = Listing(new ActionV7SdCardRemoveFolder("\\DOCS\\a.txt\0", Device()));

            Assert.False(File.Exists(Path.Combine(card, "DOCS", "a.txt")));
            Assert.Empty(listing.SDFilesList);
        }

        [Fact]
        public void RenameMovesToTheSecondName()
        {
            // A rename request carries the source and target paths separated by a NUL, source
            // first.
            var listing = Listing(new ActionV7SdCardRename("\\DOCS\\a.txt\0\\DOCS\\b.txt", Device()));

            Assert.Equal("hello", File.ReadAllText(Path.Combine(card, "DOCS", "b.txt")));
            Assert.Equal(new[] { "b.txt" }, Names(listing));
        }

        [Fact]
        public void CopyListsTheTargetFolder()
        {
            // A copy uses the same source-NUL-target form. The reply lists the target's folder,
            // here the root, and the source file stays where it was.
            var listing = Listing(new ActionV7SDCardCopy("\\DOCS\\a.txt\0\\a.txt", Device()));

            Assert.Equal("hello", File.ReadAllText(Path.Combine(card, "a.txt")));
            Assert.Contains("a.txt", Names(listing));
            Assert.True(File.Exists(Path.Combine(card, "DOCS", "a.txt")));
        }

        [Fact]
        public void WriteInFragmentsGivesTheSameFile()
        {
            // The 1300 bytes are sent in three parts of 450, 485 and 365. Each action carries its
            // fragment number, a term of 129 for "more follows" or 128 for the last part, its
            // offset and its length. The offset is the sum of the earlier parts: 0, 450 and 935.
            var content = Enumerable.Range(0, 1300).Select(i => (byte)i).ToArray();
            byte[] written = null;
            driver.OnSdCardFileWrite = data => written = data;
            var parts = new[] { content.Take(450).ToArray(), content.Skip(450).Take(485).ToArray(), content.Skip(935).ToArray() };
            for (ushort npp = 0; npp < parts.Length; npp++)
                driver.AddAction(Ident, new ActionV7SDWriteFileSD("\\DOCS\\big.bin", Device(), parts[npp], npp,
                    (ushort)(npp == parts.Length - 1 ? 128 : 129), (uint)parts.Take(npp).Sum(p => p.Length), (ushort)parts[npp].Length));

            WaitFor(() => written != null);
            Assert.Equal(content, File.ReadAllBytes(Path.Combine(card, "DOCS", "big.bin")));
            // OnNextFragment is expected for fragments 0 and 1 only. The last fragment instead
            // completes through OnSdCardFileWrite, which delivers the listing of the target
            // folder.
            Assert.Equal(new[] { 0, 1 }, fragments);
            Assert.Contains("big.bin", Names(new ListingDir(written)));
        }

        [Fact]
        public void ReadInFragmentsGivesTheWholeFile()
        {
            var content = Enumerable.Range(0, 2000).Select(i => (byte)(i * 7)).ToArray();
            File.WriteAllBytes(Path.Combine(card, "DOCS", "big.bin"), content);
            byte[] read = null;
            driver.OnSdCardFileRead = data => read = data;

            // One action reads the whole file. The driver requests the fragments itself and
            // reports each one: five for these 2000 bytes.
            driver.AddAction(Ident, new ActionV7SDReadFileSD("\\DOCS\\big.bin", Device()));

            WaitFor(() => read != null);
            Assert.Equal(content, read);
            Assert.Equal(new[] { 0, 1, 2, 3, 4 }, fragments);
        }

        [Fact]
        public void ClearStreamsAndRemoteCommandReportTheirType()
        {
            var types = new List<int>();
            driver.OnRestartDevice = type => { lock (types) types.Add(type); };

            driver.AddAction(Ident, new ActionV7SDCardInitIStream(Device()));
            driver.AddAction(Ident, new ActionV7SdCardRemoteCommand(Device()));

            WaitFor(() => { lock (types) return types.Count == 2; });
            // Clearing the input streams is expected to report type 1 and the remote command type
            // 0, in the order the actions were queued.
            Assert.Equal(new[] { 1, 0 }, types);
        }

        [Fact]
        public void WhoAreYouGivesALinkAndTheSubDeviceWithSDCard()
        {
            var packs = new List<PackV7>();
            driver.OnUpdateTreeView = pack => { lock (packs) packs.Add(pack); };

            driver.AddAction(Ident, new ActionV7WhoAreYou(Device(code: 255)));

            // Three packs are expected: the link pack first, then data packs. The data pack whose
            // first byte is 1 parses into the sub-device with SD support.
            WaitFor(() => { lock (packs) return packs.Count == 3; });
            Assert.Equal(PackV7.ClassPackType.Link, packs[0].ClassPack);
            Assert.All(packs, p => Assert.Equal(Ident, p.OrigIT));
            var sub = new DeviceInfo(packs.Single(p => p.ClassPack == PackV7.ClassPackType.Data && p.Data[0] == 1).Data);
            Assert.Equal(DeviceInfo.TypeDev.SubDevice, sub.Device);
            Assert.Equal(DeviceInfo.SuppServFlag.SDCard, sub.SuppServ & DeviceInfo.SuppServFlag.SDCard);
            Assert.Equal(Ident, sub.Ident);
        }

        [Fact]
        public void AWrongKeyIsNotAnsweredAndTheDeviceGoesOffline()
        {
            var notResponding = 0;
            var offline = new List<int>();
            driver.OnDevNotResponse = () => Interlocked.Increment(ref notResponding);
            driver.OnOffLine = ident => { lock (offline) offline.Add(ident); };

            driver.AddAction(Ident, new ActionV7SDCardFileListing("\\", Device(key: "wrong")));

            WaitFor(() => { lock (offline) return offline.Count > 0; });
            Assert.Equal(1, notResponding);
            Assert.Equal(new[] { Ident }, offline);
            Assert.Empty(listings);
        }

        [Fact]
        public void AMissingCardGivesTheNoDiskStatus()
        {
            Directory.Delete(card, true);
            byte? status = null;
            driver.OnMessageError = flags => status = flags;

            driver.AddAction(Ident, new ActionV7SDCardFileListing("\\", Device()));

            WaitFor(() => status != null);
            Assert.True(((DeviceInfo.StatusSD)status.Value).HasFlag(DeviceInfo.StatusSD.STA_NODISK));
            Directory.CreateDirectory(card);
        }

        [Fact]
        public void ReadingAMissingFileGivesAParsedError()
        {
            Rem_Acs_Err error = null;
            // A failed read is reported through the progress callback with isError set. It carries
            // a parsed error whose FResult is nonzero.
            driver.OnSdCardFileProgress = (count, npp, isError, err) => { if (isError) error = err; };

            driver.AddAction(Ident, new ActionV7SDReadFileSD("\\none.bin", Device()));

            WaitFor(() => error != null);
            Assert.True(error.isParse);
            Assert.NotEqual(0, error.FResult);
        }

        [Fact]
        public void AReplyWithAnotherRequestNumberIsIgnored()
        {
            // A bare UDP socket plays the device, so the test controls the reply bytes. It takes
            // the driver's request and answers twice. The first answer carries request number
            // Data[0] + 1, and the byte cast wraps 255 to 0. The second carries the matching
            // number. Both answers reuse the request's first 11 bytes as their header.
            using (var fake = new UdpClient(new IPEndPoint(IPAddress.Loopback, 0)))
            {
                var dev = Device();
                dev.Port = ((IPEndPoint)fake.Client.LocalEndPoint).Port;
                driver.AddAction(Ident, new ActionV7SDCardFileListing("\\", dev));
                var from = new IPEndPoint(IPAddress.Any, 0);
                var request = PackV7.Parse(fake.Receive(ref from));
                foreach (var (idQ, name) in new[] { ((byte)(request.Data[0] + 1), "stale.txt"), (request.Data[0], "fresh.txt") })
                {
                    var reply = new PackV7SDCard { OrigIT = Ident, Data = request.Data.Take(11).Concat(SDCardTests.Reply(SDCardHeader.Cmd.ListingDir, "\\", (name, 1, 0x20))).ToArray() };
                    reply.Data[0] = idQ;
                    var raw = reply.ToBytes();
                    fake.Send(raw, raw.Length, from);
                }

                WaitFor(() => { lock (listings) return listings.Count > 0; });
                // The pause lets a listing from the stale answer arrive if the driver were to
                // accept it, so Single can catch a second listing.
                Thread.Sleep(300);
                Assert.Equal(new[] { "fresh.txt" }, Names(new ListingDir(listings.Single().data)));
            }
        }

        [Fact]
        public void OperationErrorOnAListingCommandIsReported()
        {
            // DOCS already exists, so creating it fails. The listing callback must then get null
            // data with Req_Ask_Error.
            var listing = new ActionV7SDCardCreateFolder("\\DOCS", Device());

            driver.AddAction(Ident, listing);

            WaitFor(() => { lock (listings) return listings.Count > 0; });
            Assert.Null(listings[0].data);
            Assert.Equal(ER_MESSAGE.Req_Ask_Error, listings[0].error);
        }
    }
}
