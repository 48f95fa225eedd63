/*
 * Adds four methods after those of ILKDSMngPro2, first repeating all twelve earlier ones so each
 * keeps its vtable slot. The config, users and remote methods exchange whole BSTR strings, with
 * the getters returning through out parameters. CloseRemote takes a numeric ID.
 */
namespace QuavoLia
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, ComVisible(true), Guid("27ACF42E-D372-444F-BC43-2A7E670916D7"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ILKDSMngPro3 : ILKDSMngPro2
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
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetParamLB([In] uint NumLB, out uint Ident, out uint IP, out uint DataPort, out uint VoicePort, out uint Flags, [MarshalAs(UnmanagedType.BStr)] out string pszKey, [MarshalAs(UnmanagedType.BStr)] out string pszNote);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void IsOnGGS(out uint NumLB);
        /// <summary>
        /// ToDisp is the only signed integer parameter in this interface and is marshaled as a
        /// 32-bit int.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void DirectGGS([In] int ToDisp);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetPathGGS([MarshalAs(UnmanagedType.BStr)] out string pszPathGGS);
        /// <summary>
        /// GetUsers names its out parameter pszConfig, as GetConfig does. Only the vtable slot, not
        /// the parameter name, decides which native method runs.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetUsers([MarshalAs(UnmanagedType.BStr)] out string pszConfig);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetUsers([In, MarshalAs(UnmanagedType.BStr)] string szConfig);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetRemote([MarshalAs(UnmanagedType.BStr)] out string pszConfig);
        /// <summary>
        /// CloseRemote is the last slot of this interface, and ILKDSMngPro4 appends its one new
        /// method right after it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void CloseRemote([In] uint ID);
    }
}
