/*
 * Runs one request queue per device over a single UDP socket. AddAction queues an ActionV7 and
 * sends it if nothing is in flight for that device. The Receive thread parses each datagram, and
 * Handle matches it to the device's current request by OrigIT and, for card packs, by the IdQ
 * byte, turning it into callbacks and completing it. The watchdog timer resends or abandons stale
 * requests. Per-device state changes only under the lock on devices, and callbacks are collected
 * there and run after its release.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using Packet;
using SDCard;

namespace ELRAVEXProtocolV7
{
    /// <summary>
    /// Talks to the devices over one UDP socket, one request per device in flight. A request with
    /// no reply within 2 s is sent again, at most 3 times. The callbacks run on the driver's own
    /// threads, never while it holds its lock, so they may queue actions.
    /// </summary>
    public class DriverV7 : IDisposable
    {
        public Action<byte[], ER_MESSAGE> OnListingDirChange;
        public Action<byte[]> OnSdCardFileRead;
        public Action<byte[]> OnSdCardFileWrite;
        public Action<int, int, bool, Rem_Acs_Err> OnSdCardFileProgress;
        public Action<PackV7> OnUpdateTreeView;
        public Action<int> OnOffLine;
        public Action OnDevNotResponse;
        public Action<byte> OnMessageError;
        public Action<int> OnNextFragment;
        public Action<int> OnRestartDevice;

        /// <summary>
        /// An unanswered request goes out at 0 s and again at about 2, 4 and 6 s (Resends 0, 1, 2),
        /// and is abandoned at about 8 s; each step may run up to 200 ms late because of the timer
        /// period.
        /// </summary>
        private static readonly TimeSpan ReplyTimeout = TimeSpan.FromSeconds(2);
        private const int MaxResends = 3;
        private const byte LastFragment = 128;

        /// <summary>
        /// Keyed by device ident; it is also the lock object for all per-device state.
        /// </summary>
        private readonly Dictionary<int, DeviceV7> devices = new Dictionary<int, DeviceV7>();
        private UdpClient socket;
        private Timer watchdog;

        public void Init()
        {
            // Port 0 lets the system choose a free local port, and devices reply to it.
            socket = new UdpClient(0);
            new Thread(Receive) { IsBackground = true, Name = "DriverV7" }.Start();
            watchdog = new Timer(CheckReplies, null, 200, 200);
        }

        public void Dispose()
        {
            watchdog?.Dispose();
            // Closing the socket makes the blocking Receive throw, which ends the receive thread.
            socket?.Close();
        }

        public void AddDev(DeviceData device)
        {
            lock (devices)
                Register(device.Ident);
        }

        public void DelDev()
        {
            // Drops every device along with its queue and its request in flight; a later AddAction
            // starts a fresh DeviceV7 that counts IdQ from 1 again.
            lock (devices)
                devices.Clear();
        }

        public void AddAction(int ident, ActionV7 action)
        {
            lock (devices)
            {
                var dev = Register(ident);
                dev.Actions.Enqueue(action);
                // Sends at once only when nothing is in flight; otherwise the action waits for
                // Complete.
                SendNext(dev);
            }
        }

        /// <summary>
        /// Drops the device's queue and the request in flight, so a late reply is ignored.
        /// </summary>
        public void DelAction(int ident)
        {
            lock (devices)
            {
                if (devices.TryGetValue(ident, out var dev))
                {
                    dev.Actions.Clear();
                    // With Current null, Handle drops this device's card replies and CheckReplies
                    // skips the device.
                    dev.Current = null;
                }
            }
        }

        private DeviceV7 Register(int ident)
        {
            if (!devices.TryGetValue(ident, out var dev))
                devices[ident] = dev = new DeviceV7();
            return dev;
        }

        private void SendNext(DeviceV7 dev)
        {
            if (dev.Current != null || dev.Actions.Count == 0)
                return;
            dev.Current = dev.Actions.Dequeue();
            // The byte wraps from 255 to 0; card replies whose first data byte differs are
            // dropped, so a late reply to an earlier request is not taken for this one.
            dev.IdQ++;
            dev.Resends = 0;
            dev.Fragments.Clear();
            dev.LastNpp = -1;
            Transmit(dev);
        }

        private void Transmit(DeviceV7 dev)
        {
            // Stamped before sending, so a failed send is still retried by the watchdog.
            dev.Sent = DateTime.Now;
            var device = dev.Current.Device;
            try
            {
                // IP may be a literal or a host name and is resolved on every send; First throws
                // when there is no IPv4 address, and the catch below absorbs it.
                if (!IPAddress.TryParse(device.IP, out var address))
                    address = Dns.GetHostAddresses(device.IP).First(a => a.AddressFamily == AddressFamily.InterNetwork);
                // Resends reuse the same IdQ, so a reply to any copy matches.
                var raw = dev.Current.ToPack(dev.IdQ).ToBytes();
                socket.Send(raw, raw.Length, new IPEndPoint(address, device.Port));
            }
            catch (Exception ex)
            {
                // An unknown host or a closed socket counts as a request without a reply.
                Console.WriteLine("DriverV7: " + ex.Message);
            }
        }

        /// <summary>
        /// Finishes the request in flight and sends the next one.
        /// </summary>
        private void Complete(DeviceV7 dev)
        {
            dev.Current = null;
            SendNext(dev);
        }

        private void CheckReplies(object state)
        {
            var calls = new List<Action>();
            lock (devices)
            {
                foreach (var pair in devices)
                {
                    var dev = pair.Value;
                    if (dev.Current == null || DateTime.Now - dev.Sent < ReplyTimeout)
                        continue;
                    if (dev.Resends++ < MaxResends)
                    {
                        Transmit(dev);
                        continue;
                    }
                    var ident = pair.Key;
                    calls.Add(() => OnDevNotResponse?.Invoke());
                    calls.Add(() => OnOffLine?.Invoke(ident));
                    // Complete changes only the DeviceV7, not the dictionary, so the enumeration
                    // stays valid; it then sends the next queued action.
                    Complete(dev);
                }
            }
            Run(calls);
        }

        private void Receive()
        {
            var from = new IPEndPoint(IPAddress.Any, 0);
            while (true)
            {
                byte[] raw;
                try
                {
                    raw = socket.Receive(ref from);
                }
                catch (ObjectDisposedException)
                {
                    return;
                }
                catch (SocketException)
                {
                    // After Close, Client is null and the loop ends; other socket errors only skip
                    // one receive.
                    if (socket.Client == null)
                        return;
                    continue;
                }
                var pack = PackV7.Parse(raw);
                if (pack == null)
                    continue;
                var calls = new List<Action>();
                lock (devices)
                    Handle(pack, calls);
                Run(calls);
            }
        }

        private void Handle(PackV7 pack, List<Action> calls)
        {
            // The device is found by the ident in the reply; an unknown ident leaves both dev and
            // action null.
            devices.TryGetValue(pack.OrigIT, out var dev);
            var action = dev?.Current;
            if (pack.ClassPack != PackV7.ClassPackType.SDCard)
            {
                // A Link pack answers WhoAreYou and a restart; the DeviceInfo packs that follow
                // it need no request in flight.
                if (pack.ClassPack == PackV7.ClassPackType.Link && action != null && action.ClassPack != PackV7.ClassPackType.SDCard)
                    Complete(dev);
                // Every non-card pack reaches OnUpdateTreeView, whether or not a request was in
                // flight.
                calls.Add(() => OnUpdateTreeView?.Invoke(pack));
                return;
            }
            // Drops card replies that have no request in flight, are shorter than the 17-byte
            // header, or carry another IdQ; dev is non-null whenever action is.
            if (action == null || pack.Data.Length < 17 || pack.Data[0] != dev.IdQ)
                return;
            var header = new SDCardReadFile((PackV7SDCard)pack);
            var npp = header.Npp;
            // The payload follows the header and the path: with Len_p 5 and Len 100 it is bytes 22
            // to 121.
            var payload = pack.Data.Skip(17 + header.Len_p).Take(header.Len).ToArray();
            var listing = pack.Data.Skip(11).ToArray();
            var isFile = action.Cmd == SDCardHeader.Cmd.ReadingFile || action.Cmd == SDCardHeader.Cmd.WritingFile;

            // Error results also fall through to Complete, so the request ends.
            if (header.Result == (byte)ErrorMessage.CodeError.StatusSD)
            {
                var flags = pack.Data[5];
                calls.Add(() => OnMessageError?.Invoke(flags));
            }
            else if (header.Result == (byte)ErrorMessage.CodeError.Operation)
            {
                var error = new Rem_Acs_Err(pack);
                // File transfers report the error through progress; other commands report it
                // through OnListingDirChange with null data.
                if (isFile)
                    calls.Add(() => OnSdCardFileProgress?.Invoke(0, npp, true, error));
                else
                    calls.Add(() => OnListingDirChange?.Invoke(null, ER_MESSAGE.Req_Ask_Error));
            }
            else if (action.Cmd == SDCardHeader.Cmd.ReadingFile)
            {
                // Refreshing Sent on each fragment keeps the watchdog from resending while a read
                // is still streaming.
                dev.Sent = DateTime.Now;
                // Keyed by npp, so a repeated fragment replaces itself instead of counting twice,
                // and the sorted keys give file order.
                dev.Fragments[npp] = payload;
                if (header.Terminator == LastFragment)
                    dev.LastNpp = npp;
                calls.Add(() => OnNextFragment?.Invoke(npp));
                calls.Add(() => OnSdCardFileProgress?.Invoke(payload.Length, npp, false, null));
                // With the last fragment at npp 3, four fragments are needed; if one is missing,
                // the request stays in flight and is resent after 2 s of silence.
                if (dev.LastNpp < 0 || dev.Fragments.Count != dev.LastNpp + 1)
                    return;
                var file = dev.Fragments.Values.SelectMany(f => f).ToArray();
                calls.Add(() => OnSdCardFileRead?.Invoke(file));
            }
            else if (action.Cmd == SDCardHeader.Cmd.WritingFile && !action.IsLast)
            {
                // A non-final write fragment was accepted, and OnNextFragment lets the caller
                // queue the next one.
                calls.Add(() => OnNextFragment?.Invoke(npp));
                calls.Add(() => OnSdCardFileProgress?.Invoke(header.Len, npp, false, null));
            }
            else if (action.Cmd == SDCardHeader.Cmd.WritingFile)
                calls.Add(() => OnSdCardFileWrite?.Invoke(listing));
            else if (action.Cmd == SDCardHeader.Cmd.InitIStream || action.Cmd == SDCardHeader.Cmd.RemoteComm)
            {
                // The first payload byte goes to OnRestartDevice; an empty payload raises nothing.
                if (payload.Length > 0)
                    calls.Add(() => OnRestartDevice?.Invoke(payload[0]));
            }
            else
                calls.Add(() => OnListingDirChange?.Invoke(listing, ER_MESSAGE.Ok));
            Complete(dev);
        }

        /// <summary>
        /// A failing callback is reported and does not stop the driver.
        /// </summary>
        private static void Run(List<Action> calls)
        {
            foreach (var call in calls)
            {
                try
                {
                    call();
                }
                catch (Exception ex)
                {
                    Console.WriteLine("DriverV7 callback: " + ex);
                }
            }
        }
    }
}
