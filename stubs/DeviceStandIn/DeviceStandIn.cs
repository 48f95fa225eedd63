// Stand-in for the elevator-dispatch device (an LB with one sub-device that has an SD card). It
// answers DriverV7's UDP requests as ../shared/DESIGN.md describes and serves a local folder as
// the card. It is not the device's firmware: no real streams, player or restart.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Text;
using System.Threading;

namespace DeviceStandIn
{
    public class StandIn : IDisposable
    {
        const byte Link = 0, Data = 1, SDCard = 2, Command = 3;
        const uint ListingDir = 0x666C0000, ReadingFile = 0x66720000, WritingFile = 0x66770000, RenameObj = 0x666E0000,
            DeleteObj = 0x66750000, CreateDir = 0x666B0000, CopyFile = 0x66780000, InitIStream = 0x72730000, RemoteComm = 0x72630000;
        const int MaxSizePacket = 485;
        const byte StaNoInit = 1, StaNoDisk = 2;
        // FatFs result codes given in the operation error.
        const byte FrNoFile = 4, FrDenied = 7, FrExist = 8;

        static readonly Encoding Cp866 = Encoding.GetEncoding(866);

        readonly int ident;
        readonly byte[] keyHash;
        readonly string card;
        readonly UdpClient socket;
        readonly SortedDictionary<int, byte[]> written = new SortedDictionary<int, byte[]>();

        public int Port => ((IPEndPoint)socket.Client.LocalEndPoint).Port;

        /// <summary>
        /// Port 0 takes a free one.
        /// </summary>
        public StandIn(int port, int ident, string key, string card)
        {
            this.ident = ident;
            this.card = card;
            using (var md5 = MD5.Create())
                keyHash = md5.ComputeHash(Encoding.UTF8.GetBytes(key));
            socket = new UdpClient(new IPEndPoint(IPAddress.Loopback, port));
            new Thread(Serve) { IsBackground = true }.Start();
        }

        public void Dispose() => socket.Close();

        public static void Main(string[] args)
        {
            var opt = new Dictionary<string, string>();
            for (int i = 0; i + 1 < args.Length; i += 2)
                opt[args[i]] = args[i + 1];
            if (!opt.ContainsKey("--port") || !opt.ContainsKey("--ident") || !opt.ContainsKey("--key") || !opt.ContainsKey("--card"))
            {
                Console.WriteLine("usage: DeviceStandIn.exe --port N --ident N --key KEY --card FOLDER");
                Environment.Exit(1);
            }
            var standIn = new StandIn(int.Parse(opt["--port"]), int.Parse(opt["--ident"]), opt["--key"], opt["--card"]);
            Console.WriteLine("device " + opt["--ident"] + " on 127.0.0.1:" + standIn.Port + ", card " + Path.GetFullPath(opt["--card"]));
            Thread.Sleep(Timeout.Infinite);
        }

        void Serve()
        {
            var from = new IPEndPoint(IPAddress.Any, 0);
            while (true)
            {
                byte[] raw;
                try
                {
                    raw = socket.Receive(ref from);
                }
                catch (SocketException)
                {
                    continue;
                }
                catch (ObjectDisposedException)
                {
                    return;
                }
                if (raw.Length < 24 || BitConverter.ToInt32(raw, 0) != ident || !raw.Skip(6).Take(16).SequenceEqual(keyHash))
                    continue;
                var code = raw[4];
                var data = raw.Skip(24).Take(BitConverter.ToUInt16(raw, 22)).ToArray();
                try
                {
                    switch (raw[5])
                    {
                        case Data:
                            Send(from, Link, code, new byte[0]);
                            for (byte dev = 0; dev <= 1; dev++)
                                if (code == 255 || code == dev)
                                    Send(from, Data, dev, DeviceInfo(dev));
                            break;
                        case Command:
                            Console.WriteLine("restart");
                            Send(from, Link, code, new byte[0]);
                            break;
                        case SDCard:
                            foreach (var reply in Card(data))
                                Send(from, SDCard, code, reply);
                            break;
                    }
                }
                catch (Exception ex)
                {
                    Console.WriteLine(ex);
                }
            }
        }

        void Send(IPEndPoint to, byte classPack, byte code, byte[] data)
        {
            var raw = new byte[24 + data.Length];
            BitConverter.GetBytes(ident).CopyTo(raw, 0);
            raw[4] = code;
            raw[5] = classPack;
            BitConverter.GetBytes((ushort)data.Length).CopyTo(raw, 22);
            data.CopyTo(raw, 24);
            socket.Send(raw, raw.Length, to);
        }

        /// <summary>
        /// Code 0 is the LB itself, code 1 a sub-device with an SD card.
        /// </summary>
        byte[] DeviceInfo(byte code)
        {
            var info = new byte[12];
            info[0] = code;
            info[1] = code;
            info[2] = (byte)(code == 0 ? 7 : 2);
            info[3] = (byte)(code == 0 ? 0 : 5);
            BitConverter.GetBytes(ident).CopyTo(info, 4);
            BitConverter.GetBytes(code == 0 ? 0u : 1u).CopyTo(info, 8);
            return info;
        }

        /// <summary>
        /// The replies to one card request. The header is echoed with the result; names are the
        /// NUL-separated parts of the path.
        /// </summary>
        IEnumerable<byte[]> Card(byte[] request)
        {
            var npp = BitConverter.ToUInt16(request, 1);
            var last = request[3] == 128;
            var pos = BitConverter.ToUInt32(request, 5);
            var len = BitConverter.ToUInt16(request, 9);
            var req = (uint)(request[11] << 24 | request[12] << 16 | request[13] << 8 | request[14]);
            var lenP = BitConverter.ToUInt16(request, 15);
            var path = Cp866.GetString(request, 17, lenP);
            var payload = request.Skip(17 + lenP).Take(len).ToArray();
            var names = path.Split('\0').Where(s => s != "").Select(Local).ToArray();
            var name = names.Length > 0 ? names[0] : card;

            if (!Directory.Exists(card))
            {
                var status = Header(request, 1);
                status[5] = StaNoInit | StaNoDisk;
                return new[] { status };
            }
            switch (req)
            {
                case ListingDir:
                    if (!Directory.Exists(name))
                        return Fail(request, FrNoFile, "no folder");
                    return new[] { Listing(request, path, name) };
                case CreateDir:
                    if (Exists(name))
                        return Fail(request, FrExist, "exists");
                    Directory.CreateDirectory(name);
                    return new[] { Listing(request, path, Parent(name)) };
                case DeleteObj:
                    if (Directory.Exists(name))
                        Directory.Delete(name, true);
                    else if (File.Exists(name))
                        File.Delete(name);
                    else
                        return Fail(request, FrNoFile, "no file");
                    return new[] { Listing(request, path, Parent(name)) };
                case RenameObj:
                case CopyFile:
                    if (names.Length < 2 || !Exists(names[0]) || Exists(names[1]))
                        return Fail(request, names.Length > 1 && Exists(names[1]) ? FrExist : FrNoFile, "no file or exists");
                    if (req == CopyFile)
                        File.Copy(names[0], names[1]);
                    else if (Directory.Exists(names[0]))
                        Directory.Move(names[0], names[1]);
                    else
                        File.Move(names[0], names[1]);
                    return new[] { Listing(request, path, Parent(names[1])) };
                case WritingFile:
                    if (npp == 0)
                        written.Clear();
                    written[npp] = payload;
                    if (!last)
                        return new[] { Header(request, 0) };
                    if (!Directory.Exists(Parent(name)) || Directory.Exists(name))
                        return Fail(request, FrDenied, "cannot write");
                    File.WriteAllBytes(name, written.Values.SelectMany(f => f).ToArray());
                    written.Clear();
                    return new[] { Listing(request, path, Parent(name)) };
                case ReadingFile:
                    if (!File.Exists(name))
                        return Fail(request, FrNoFile, "no file");
                    return Fragments(request, File.ReadAllBytes(name), lenP);
                case InitIStream:
                    Console.WriteLine(pos == 1 ? "input streams: report" : "input streams cleared");
                    return new[] { Reply(request, new byte[] { (byte)(pos == 1 ? 2 : 1) }) };
                case RemoteComm:
                    Console.WriteLine("remote command");
                    return new[] { Reply(request, new byte[] { 0 }) };
            }
            return Fail(request, FrDenied, "unknown");
        }

        string Local(string cardPath)
        {
            return cardPath.Split('\\', '/').Where(s => s != "").Aggregate(card, Path.Combine);
        }

        static string Parent(string name) => Path.GetDirectoryName(name);

        static bool Exists(string name) => File.Exists(name) || Directory.Exists(name);

        /// <summary>
        /// The request's first 17 bytes with Result set and no path.
        /// </summary>
        static byte[] Header(byte[] request, byte result)
        {
            var header = request.Take(17).ToArray();
            header[4] = result;
            header[9] = header[10] = header[15] = header[16] = 0;
            return header;
        }

        /// <summary>
        /// Result 0, then the path as received and the payload.
        /// </summary>
        static byte[] Reply(byte[] request, byte[] path, byte[] payload)
        {
            var reply = Header(request, 0).Concat(path).Concat(payload).ToArray();
            BitConverter.GetBytes((ushort)payload.Length).CopyTo(reply, 9);
            BitConverter.GetBytes((ushort)path.Length).CopyTo(reply, 15);
            return reply;
        }

        static byte[] Reply(byte[] request, byte[] payload) => Reply(request, new byte[0], payload);

        /// <summary>
        /// Result 2 with the fields Rem_Acs_Err reads from byte 15.
        /// </summary>
        static byte[][] Fail(byte[] request, byte fresult, string note)
        {
            var reply = Header(request, 2).Concat(new byte[27]).ToArray();
            BitConverter.GetBytes((ushort)27).CopyTo(reply, 15);
            BitConverter.GetBytes((ushort)fresult).CopyTo(reply, 17);
            reply[19] = fresult;
            reply[20] = 1;
            Encoding.ASCII.GetBytes(note.PadRight(16).Substring(0, 16)).CopyTo(reply, 26);
            Console.WriteLine("error " + fresult + ": " + note);
            return new[] { reply };
        }

        /// <summary>
        /// The echoed path with a NUL appended, the totals and one record per entry.
        /// </summary>
        byte[] Listing(byte[] request, string path, string folder)
        {
            var entries = new DirectoryInfo(folder).GetFileSystemInfos();
            var files = entries.OfType<FileInfo>().ToArray();
            var body = new List<byte>();
            foreach (var n in new[] { (uint)entries.Length, (uint)files.Length, (uint)files.Sum(f => f.Length),
                (uint)(entries.Length - files.Length), (uint)Math.Min(new DriveInfo(Path.GetFullPath(folder)).AvailableFreeSpace, uint.MaxValue) })
                body.AddRange(BitConverter.GetBytes(n));
            foreach (var entry in entries)
            {
                var time = entry.LastWriteTime;
                var name = Cp866.GetBytes(entry.Name);
                body.AddRange(BitConverter.GetBytes(entry is FileInfo file ? (uint)file.Length : 0u));
                body.AddRange(BitConverter.GetBytes((ushort)((time.Year - 1980) << 9 | time.Month << 5 | time.Day)));
                body.AddRange(BitConverter.GetBytes((ushort)(time.Hour << 11 | time.Minute << 5 | time.Second / 2)));
                body.Add((byte)(entry is FileInfo ? 0x20 : 0x10));
                body.AddRange(BitConverter.GetBytes((uint)name.Length));
                body.AddRange(name);
            }
            return Reply(request, Cp866.GetBytes(path + "\0"), body.ToArray());
        }

        /// <summary>
        /// The file split as MainForm.NppPosFind splits it for the same path: the first fragment
        /// leaves room for the path, the others hold MAX_SIZE_PACKET bytes, the last is cut.
        /// </summary>
        static IEnumerable<byte[]> Fragments(byte[] request, byte[] file, int pathLength)
        {
            var path = request.Skip(17).Take(pathLength).ToArray();
            int pos = 0, len = MaxSizePacket - pathLength - 13;
            for (ushort npp = 0; ; npp++, pos += len, len = MaxSizePacket)
            {
                var last = file.Length <= pos + len;
                var reply = Reply(request, path, file.Skip(pos).Take(len).ToArray());
                BitConverter.GetBytes(npp).CopyTo(reply, 1);
                reply[3] = (byte)(last ? 128 : 129);
                BitConverter.GetBytes((uint)pos).CopyTo(reply, 5);
                yield return reply;
                if (last)
                    yield break;
            }
        }
    }
}
