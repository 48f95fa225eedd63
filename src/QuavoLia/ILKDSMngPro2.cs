/*
 * Extends the first interface with two methods under its own IID. COM vtables do not follow .NET
 * interface inheritance, so every inherited method is declared again here in the same order. That
 * places the slots for DirectGGS and GetPathGGS after IsOnGGS.
 */
namespace QuavoLia
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, ComVisible(true), Guid("05830D2A-E9A8-4EAA-8BE1-24009518FC90"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ILKDSMngPro2 : ILKDSMngPro
    {
        /// <summary>
        /// Redeclaring with the same signature hides the inherited member. Calls through an
        /// ILKDSMngPro2 reference bind to these slots, which must match the base's order exactly.
        /// </summary>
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
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetParamLB([In] uint NumLB, out uint Ident, out uint IP, out uint DataPort, out uint VoicePort, out uint Flags, [MarshalAs(UnmanagedType.BStr)] out string pszKey, [MarshalAs(UnmanagedType.BStr)] out string pszNote);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void IsOnGGS(out uint NumLB);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void DirectGGS([In] int ToDisp);
        /// <summary>
        /// The marshaler turns the returned BSTR into a managed string and frees the native copy.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetPathGGS([MarshalAs(UnmanagedType.BStr)] out string pszPathGGS);
    }
}
