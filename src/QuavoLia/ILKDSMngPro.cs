/*
 * Declares a COM interface over IUnknown. Casting a runtime callable wrapper to it makes the
 * runtime call QueryInterface for the Guid given, and the cast throws InvalidCastException if the
 * object lacks it. Methods occupy vtable slots in declaration order, so reordering them would call
 * the wrong native function.
 */
namespace QuavoLia
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("2DE055B7-1650-4F19-9D95-5D8B4348E81B"), ComVisible(true), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ILKDSMngPro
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
        /// <summary>
        /// pMsg is passed by reference to the first byte of a buffer, so the native side gets a
        /// pointer and reads LenMsg bytes from it. For a 16-byte array, pass ref buf[0] with LenMsg
        /// 16. With an empty array, taking ref buf[0] throws IndexOutOfRangeException before the
        /// call is made.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SendPack([In] uint NumLB, [In] uint Prior, [In] uint LenMsg, [In] ref byte pMsg);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetParamLB([In] uint NumLB, out uint Ident, out uint IP, out uint DataPort, out uint VoicePort, out uint Flags, [MarshalAs(UnmanagedType.BStr)] out string pszKey, [MarshalAs(UnmanagedType.BStr)] out string pszNote);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void IsOnGGS(out uint NumLB);
    }
}
