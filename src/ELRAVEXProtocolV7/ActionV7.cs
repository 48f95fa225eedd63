using System;
using System.Text;
using Packet;
using SDCard;

namespace ELRAVEXProtocolV7
{
    /// <summary>
    /// One request that DriverV7 sends to a device and waits for. Card requests (Cmd other than
    /// None) carry the 17-byte header, the path in code page 866 and the payload.
    /// </summary>
    public abstract class ActionV7
    {
        public DeviceData Device { get; }
        public PackV7.ClassPackType ClassPack { get; }
        public SDCardHeader.Cmd Cmd { get; }
        public string Path { get; }
        protected byte[] Payload = new byte[0];
        protected ushort Npp;
        protected byte Terminator = 128;
        protected uint Pos;

        protected ActionV7(DeviceData device, PackV7.ClassPackType classPack, SDCardHeader.Cmd cmd = SDCardHeader.Cmd.None, string path = "")
        {
            Device = device;
            ClassPack = classPack;
            Cmd = cmd;
            Path = path;
        }

        /// <summary>
        /// True for the last fragment of a write; other requests are a single fragment.
        /// </summary>
        public bool IsLast => Terminator == 128;

        public PackV7 ToPack(byte idQ)
        {
            var pack = ClassPack == PackV7.ClassPackType.SDCard ? new PackV7SDCard() : new PackV7 { ClassPack = ClassPack };
            pack.OrigIT = Device.Ident;
            pack.Code = (byte)Device.Code;
            pack.Key = Device.Key.Hash;
            if (Cmd == SDCardHeader.Cmd.None)
            {
                pack.Data = Payload;
                return pack;
            }
            var path = Encoding.GetEncoding(866).GetBytes(Path);
            var data = new byte[17 + path.Length + Payload.Length];
            data[0] = idQ;
            BitConverter.GetBytes(Npp).CopyTo(data, 1);
            data[3] = Terminator;
            BitConverter.GetBytes(Pos).CopyTo(data, 5);
            BitConverter.GetBytes((ushort)Payload.Length).CopyTo(data, 9);
            var req = BitConverter.GetBytes((int)Cmd);
            Array.Reverse(req);
            req.CopyTo(data, 11);
            BitConverter.GetBytes((ushort)path.Length).CopyTo(data, 15);
            path.CopyTo(data, 17);
            Payload.CopyTo(data, 17 + path.Length);
            pack.Data = data;
            return pack;
        }
    }

    public class ActionV7WhoAreYou : ActionV7
    {
        public ActionV7WhoAreYou(DeviceData device) : base(device, PackV7.ClassPackType.Data) { }
    }

    public class ActionV7RestartDev : ActionV7
    {
        public ActionV7RestartDev(DeviceData device) : base(device, PackV7.ClassPackType.Command)
        {
            Payload = new byte[] { 1 };
        }
    }

    public class ActionV7SDCardFileListing : ActionV7
    {
        public ActionV7SDCardFileListing(string folder, DeviceData device) : base(device, PackV7.ClassPackType.SDCard, SDCardHeader.Cmd.ListingDir, folder) { }
    }

    public class ActionV7SDCardCreateFolder : ActionV7
    {
        public ActionV7SDCardCreateFolder(string path, DeviceData device) : base(device, PackV7.ClassPackType.SDCard, SDCardHeader.Cmd.CreateDir, path) { }
    }

    /// <summary>
    /// Deletes a file or a folder.
    /// </summary>
    public class ActionV7SdCardRemoveFolder : ActionV7
    {
        public ActionV7SdCardRemoveFolder(string fullName, DeviceData device) : base(device, PackV7.ClassPackType.SDCard, SDCardHeader.Cmd.DeleteObj, fullName) { }
    }

    /// <summary>
    /// oldAndNew is the source name, NUL, then the target name.
    /// </summary>
    public class ActionV7SDCardCopy : ActionV7
    {
        public ActionV7SDCardCopy(string oldAndNew, DeviceData device) : base(device, PackV7.ClassPackType.SDCard, SDCardHeader.Cmd.CopyFile, oldAndNew) { }
    }

    public class ActionV7SdCardRename : ActionV7
    {
        public ActionV7SdCardRename(string oldAndNew, DeviceData device) : base(device, PackV7.ClassPackType.SDCard, SDCardHeader.Cmd.RenameObj, oldAndNew) { }
    }

    /// <summary>
    /// One fragment of a write: the first len bytes of data, numbered npp; term 128 marks the last.
    /// </summary>
    public class ActionV7SDWriteFileSD : ActionV7
    {
        public ActionV7SDWriteFileSD(string path, DeviceData device, byte[] data, ushort npp, ushort term, uint pos, ushort len)
            : base(device, PackV7.ClassPackType.SDCard, SDCardHeader.Cmd.WritingFile, path)
        {
            Payload = new byte[len];
            Array.Copy(data, Payload, len);
            Npp = npp;
            Terminator = (byte)term;
            Pos = pos;
        }
    }

    public class ActionV7SDReadFileSD : ActionV7
    {
        public ActionV7SDReadFileSD(string path, DeviceData device) : base(device, PackV7.ClassPackType.SDCard, SDCardHeader.Cmd.ReadingFile, path) { }
    }

    /// <summary>
    /// Clears the device's input streams.
    /// </summary>
    public class ActionV7SDCardInitIStream : ActionV7
    {
        public ActionV7SDCardInitIStream(DeviceData device) : base(device, PackV7.ClassPackType.SDCard, SDCardHeader.Cmd.InitIStream) { }
    }

    /// <summary>
    /// InitIStream with Pos 1: the device only reports the state of its input streams.
    /// </summary>
    public class ActionV7SDCardInfoIStream : ActionV7
    {
        public ActionV7SDCardInfoIStream(DeviceData device) : base(device, PackV7.ClassPackType.SDCard, SDCardHeader.Cmd.InitIStream)
        {
            Pos = 1;
        }
    }

    public class ActionV7SdCardRemoteCommand : ActionV7
    {
        public ActionV7SdCardRemoteCommand(DeviceData device) : base(device, PackV7.ClassPackType.SDCard, SDCardHeader.Cmd.RemoteComm) { }
    }
}
