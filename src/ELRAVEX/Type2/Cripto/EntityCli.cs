/*
 * Defines a value-kind enum and three explicit-layout unions that overlay an integer, its unsigned
 * form, a floating-point value where one exists, and the separate bytes on the same memory, so a
 * number can be written through one field and read back as bytes or as another type without any
 * arithmetic.
 */
using System;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.Runtime.Serialization;
namespace ELRAVEX.Type2.Cripto
{
    [Serializable]
    [DataContract]
    public enum ValueType { Hour, Day, Month, Year, Curr, Summ, Error }

    #region Union16
    /// <summary>
    /// Every field starts at offset 0 except Byte1, so writing Value and then reading the bytes
    /// splits it in two; on a little-endian machine, Value = 0x1234 gives Byte0 = 0x34 and Byte1 =
    /// 0x12.
    /// </summary>
    [Serializable]
    [StructLayout(LayoutKind.Explicit)]
    [DataContract]
    public struct Union16
    {
        [FieldOffset(0)]
        [DataMember]
        public short Value;
        [FieldOffset(0)]
        [DataMember]
        public ushort UValue;
        [FieldOffset(0)]
        [DataMember]
        public byte Byte0;
        [FieldOffset(1)]
        [DataMember]
        public byte Byte1;
    }
    #endregion

    #region Union32
    [Serializable]
    [StructLayout(LayoutKind.Explicit)]
    [DataContract]
    public struct Union32
    {
        [FieldOffset(0)]
        [DataMember]
        public Int32 Value;
        [FieldOffset(0)]
        [DataMember]
        public UInt32 UValue;
        /// <summary>
        /// FValue shares the bits of Value and does not convert them: UValue = 0x3F800000 reads
        /// back as FValue = 1.0f under IEEE 754.
        /// </summary>
        [FieldOffset(0)]
        [DataMember]
        public float FValue;
        [FieldOffset(0)]
        [DataMember]
        public byte Byte0;
        [FieldOffset(1)]
        [DataMember]
        public byte Byte1;
        [FieldOffset(2)]
        [DataMember]
        public byte Byte2;
        [FieldOffset(3)]
        [DataMember]
        public byte Byte3;
    }
    #endregion

    #region Union64
    [Serializable]
    [StructLayout(LayoutKind.Explicit)]
    [DataContract]
    public struct Union64
    {
        [FieldOffset(0)]
        [DataMember]
        public Int64 Value;
        [FieldOffset(0)]
        [DataMember]
        public UInt64 UValue;
        [FieldOffset(0)]
        [DataMember]
        public double FValue;
        /// <summary>
        /// Byte0 through Byte7 sit at offsets 0 to 7, one for each byte of the 64-bit value, in the
        /// same low-address-first order as Union16.
        /// </summary>
        [FieldOffset(0)]
        [DataMember]
        public byte Byte0;
        [FieldOffset(1)]
        [DataMember]
        public byte Byte1;
        [FieldOffset(2)]
        [DataMember]
        public byte Byte2;
        [FieldOffset(3)]
        [DataMember]
        public byte Byte3;
        [FieldOffset(4)]
        [DataMember]
        public byte Byte4;
        [FieldOffset(5)]
        [DataMember]
        public byte Byte5;
        [FieldOffset(6)]
        [DataMember]
        public byte Byte6;
        [FieldOffset(7)]
        [DataMember]
        public byte Byte7;
    }
    #endregion
}
