/*
 * Decodes a device's identification reply into read-only fields, and names the bits it may report
 * for supported services and card state.
 */
using System;
using System.ComponentModel;

namespace ELRAVEXProtocolV7
{
    /// <summary>
    /// A device's answer to WhoAreYou: byte 0 CodeDev, 1 Device, 2 SubType, 3 TermDevice, 4-7
    /// Ident, 8-11 SuppServ.
    /// </summary>
    public class DeviceInfo
    {
        public enum TypeDev : byte
        {
            LB,
            SubDevice
        }

        [Flags]
        public enum SuppServFlag : uint
        {
            None = 0,
            SDCard = 1
        }

        /// <summary>
        /// Bits combine: 6 means no card and write-protected, and the Description texts are what
        /// EnumHelper shows.
        /// </summary>
        [Flags]
        public enum StatusSD : byte
        {
            [Description("карта не инициализирована")]
            STA_NOINIT = 1,
            [Description("нет карты")]
            STA_NODISK = 2,
            [Description("карта защищена от записи")]
            STA_PROTECT = 4
        }

        public byte CodeDev { get; }
        public TypeDev Device { get; }
        public byte SubType { get; }
        public byte TermDevice { get; }
        public int Ident { get; }
        public SuppServFlag SuppServ { get; }

        /// <summary>
        /// data needs at least 12 bytes; a shorter array makes an indexer or BitConverter throw.
        /// </summary>
        public DeviceInfo(byte[] data)
        {
            CodeDev = data[0];
            // The cast checks nothing, so a byte of 2 or more yields an unnamed TypeDev value.
            Device = (TypeDev)data[1];
            SubType = data[2];
            TermDevice = data[3];
            Ident = BitConverter.ToInt32(data, 4);
            SuppServ = (SuppServFlag)BitConverter.ToUInt32(data, 8);
        }
    }
}
