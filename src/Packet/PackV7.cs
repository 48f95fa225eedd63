using System;

namespace Packet
{
    /// <summary>
    /// One datagram between DriverV7 and the device: Ident (4), Code (1), ClassPack (1), key (16),
    /// data length (2), then the data. Integers are little-endian.
    /// </summary>
    public class PackV7
    {
        public enum ClassPackType : byte
        {
            Link,
            Data,
            SDCard,
            Command
        }

        public const int LenHeader = 24;

        /// <summary>
        /// The LB's identifier: the addressee in a request, the origin in a reply.
        /// </summary>
        public int OrigIT;
        public byte Code;
        public ClassPackType ClassPack;
        public byte[] Key = new byte[16];
        public byte[] Data = new byte[0];

        public byte[] ToBytes()
        {
            var raw = new byte[LenHeader + Data.Length];
            BitConverter.GetBytes(OrigIT).CopyTo(raw, 0);
            raw[4] = Code;
            raw[5] = (byte)ClassPack;
            Array.Copy(Key, 0, raw, 6, 16);
            BitConverter.GetBytes((ushort)Data.Length).CopyTo(raw, 22);
            Data.CopyTo(raw, LenHeader);
            return raw;
        }

        /// <summary>
        /// Returns null for a datagram shorter than its header or its data length. Card data comes
        /// back as a PackV7SDCard.
        /// </summary>
        public static PackV7 Parse(byte[] raw)
        {
            if (raw.Length < LenHeader || raw.Length < LenHeader + BitConverter.ToUInt16(raw, 22))
                return null;
            var pack = (ClassPackType)raw[5] == ClassPackType.SDCard ? new PackV7SDCard() : new PackV7();
            pack.OrigIT = BitConverter.ToInt32(raw, 0);
            pack.Code = raw[4];
            pack.ClassPack = (ClassPackType)raw[5];
            Array.Copy(raw, 6, pack.Key, 0, 16);
            pack.Data = new byte[BitConverter.ToUInt16(raw, 22)];
            Array.Copy(raw, LenHeader, pack.Data, 0, pack.Data.Length);
            return pack;
        }
    }

    /// <summary>
    /// A pack of the SD card service: its data starts with the 17-byte header that SDCardHeader
    /// reads.
    /// </summary>
    public class PackV7SDCard : PackV7
    {
        public PackV7SDCard()
        {
            ClassPack = ClassPackType.SDCard;
        }
    }

    public class ErrorMessage
    {
        /// <summary>
        /// The Result byte of a card reply.
        /// </summary>
        public enum CodeError
        {
            Ok,
            StatusSD,
            Operation
        }
    }
}
