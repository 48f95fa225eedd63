/*
 * Declares the fourth revision of the interface, repeating all sixteen earlier methods in order
 * and appending SendVoice in the final slot. A reference of this type reaches every method of the
 * chain. The cast succeeds only if the object answers QueryInterface for this Guid, so an object
 * that implements only an older revision fails with InvalidCastException.
 */
namespace QuavoLia
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("E83072DF-DB65-445F-A631-5180F3FE628B"), ComVisible(true), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ILKDSMngPro4 : ILKDSMngPro3
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Application([In, MarshalAs(UnmanagedType.BStr)] string szName);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetConfig([MarshalAs(UnmanagedType.BStr)] out string pszConfig);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetConfig([In, MarshalAs(UnmanagedType.BStr)] string szConfig);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Shutdown([In, MarshalAs(UnmanagedType.BStr)] string szReason, [In] uint dwTimeOut);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void IsExists([In] uint NumLB);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnGGS([In] uint NumLB, [In] uint Number);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OffGGS([In] uint NumLB);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SendPack([In] uint NumLB, [In] uint Prior, [In] uint LenMsg, [In] ref byte pMsg);
        /// <summary>
        /// All seven outputs come back through out parameters in one call. The marshaler converts
        /// and frees the two BSTRs, and the numeric values arrive as raw unsigned 32-bit numbers.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetParamLB([In] uint NumLB, out uint Ident, out uint IP, out uint DataPort, out uint VoicePort, out uint Flags, [MarshalAs(UnmanagedType.BStr)] out string pszKey, [MarshalAs(UnmanagedType.BStr)] out string pszNote);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void IsOnGGS(out uint NumLB);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void DirectGGS([In] int ToDisp);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetPathGGS([MarshalAs(UnmanagedType.BStr)] out string pszPathGGS);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetUsers([MarshalAs(UnmanagedType.BStr)] out string pszConfig);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetUsers([In, MarshalAs(UnmanagedType.BStr)] string szConfig);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetRemote([MarshalAs(UnmanagedType.BStr)] out string pszConfig);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void CloseRemote([In] uint ID);
        /// <summary>
        /// Unlike SendPack, SendVoice takes no priority argument. Its buffer is passed the same way
        /// as in SendPack: a reference to the first byte, with the length in LenMsg.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SendVoice([In] uint NumLB, [In] uint LenMsg, [In] ref byte pMsg);
    }
}
