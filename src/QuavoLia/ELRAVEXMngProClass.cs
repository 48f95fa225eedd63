/*
 * Exposes a creatable COM class to .NET so managed code can drive an external component: pass a
 * name to Application, read or write configuration and user text, turn GGS on or off for a NumLB,
 * and send packet or voice bytes. Every member is an extern stub that the runtime forwards to the
 * matching COM interface method, converting strings to and from BSTR. The same operations appear
 * as public virtual methods and again as explicit members of ILKDSMngPro2, 3 and 4, each later
 * version repeating the earlier set and adding calls. Events come back through the two receive
 * interfaces named as sources.
 */
namespace QuavoLia
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

    /// <summary>
    /// Guid is the CLSID that new ELRAVEXMngProClass() uses to create the registered COM object, so
    /// construction fails if that class is not registered. ClassInterface None means no class
    /// interface is generated, so callers work through the implemented interfaces. The
    /// null-separated ComSourceInterfaces string names the two receive interfaces whose events
    /// managed handlers subscribe to through the _Event interfaces.
    /// </summary>
    [ComImport]
    [ComSourceInterfaces("QuavoLia.ILKDSProReceive\0QuavoLia.ILKDSProReceive2\0")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [Guid("A6479374-0D10-43A6-A414-DEBA7E4C2134")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComVisible(true)]
    public class ELRAVEXMngProClass : ILKDSMngPro, ELRAVEXMngPro, ILKDSProReceive_Event, ILKDSMngPro2, ILKDSMngPro3, ILKDSMngPro4, ILKDSProReceive2_Event
    {
        /// <summary>
        /// No member has a managed body: InternalCall with MethodCodeType.Runtime hands the call to
        /// the runtime, which invokes the COM method. Because PreserveSig is absent, a failing
        /// HRESULT is raised as an exception rather than returned. szName goes in as a BSTR, and a
        /// null string is sent as a null BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Application([In, MarshalAs(UnmanagedType.BStr)] string szName);
        /// <summary>
        /// GetConfig and SetConfig exchange configuration as a single BSTR string; the marshaller
        /// copies the returned BSTR into a managed string and frees it, and nothing here parses or
        /// checks the text.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GetConfig([MarshalAs(UnmanagedType.BStr)] out string pszConfig);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetConfig([In, MarshalAs(UnmanagedType.BStr)] string szConfig);
        /// <summary>
        /// szReason and dwTimeOut pass through unchecked, so any unit or limit on the timeout is
        /// set by the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Shutdown([In, MarshalAs(UnmanagedType.BStr)] string szReason, [In] uint dwTimeOut);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void IsExists([In] uint NumLB);
        /// <summary>
        /// OnGGS takes a NumLB and a Number while OffGGS takes only the NumLB; IsOnGGS below hands
        /// a NumLB back through an out parameter instead of taking one.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void OnGGS([In] uint NumLB, [In] uint Number);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void OffGGS([In] uint NumLB);
        /// <summary>
        /// Only the address of pMsg crosses to COM, so the length travels separately in LenMsg:
        /// passing ref buf[0] with LenMsg = 16 gives the callee a 16-byte buffer, and LenMsg must
        /// not exceed the bytes that follow. An empty array has no element 0 to pass. Prior passes
        /// through unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SendPack([In] uint NumLB, [In] uint Prior, [In] uint LenMsg, [In] ref byte pMsg);
        /// <summary>
        /// One call fills seven results: five uint values and two BSTR strings. IP arrives as a
        /// single uint, so turning it into dotted text, and its byte order, is left to the caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GetParamLB([In] uint NumLB, out uint Ident, out uint IP, out uint DataPort, out uint VoicePort, out uint Flags, [MarshalAs(UnmanagedType.BStr)] out string pszKey, [MarshalAs(UnmanagedType.BStr)] out string pszNote);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void IsOnGGS(out uint NumLB);
        /// <summary>
        /// This block re-declares the same ten operations as explicit ILKDSMngPro2 members: a call
        /// through an ILKDSMngPro2 reference lands here and uses that interface's COM methods,
        /// while calls on a class reference reach the public virtual methods above. Those public
        /// methods implicitly implement any matching member of another listed interface that has no
        /// explicit member.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void ILKDSMngPro2.Application([In, MarshalAs(UnmanagedType.BStr)] string szName);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void ILKDSMngPro2.GetConfig([MarshalAs(UnmanagedType.BStr)] out string pszConfig);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void ILKDSMngPro2.SetConfig([In, MarshalAs(UnmanagedType.BStr)] string szConfig);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void ILKDSMngPro2.Shutdown([In, MarshalAs(UnmanagedType.BStr)] string szReason, [In] uint dwTimeOut);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void ILKDSMngPro2.IsExists([In] uint NumLB);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void ILKDSMngPro2.OnGGS([In] uint NumLB, [In] uint Number);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void ILKDSMngPro2.OffGGS([In] uint NumLB);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void ILKDSMngPro2.SendPack([In] uint NumLB, [In] uint Prior, [In] uint LenMsg, [In] ref byte pMsg);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void ILKDSMngPro2.GetParamLB([In] uint NumLB, out uint Ident, out uint IP, out uint DataPort, out uint VoicePort, out uint Flags, [MarshalAs(UnmanagedType.BStr)] out string pszKey, [MarshalAs(UnmanagedType.BStr)] out string pszNote);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void ILKDSMngPro2.IsOnGGS(out uint NumLB);
        /// <summary>
        /// DirectGGS is the only call taking a signed int; GetPathGGS returns one string through
        /// its out BSTR. These two are what the ILKDSMngPro3 block adds after its copy of the
        /// earlier ten.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void DirectGGS([In] int ToDisp);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GetPathGGS([MarshalAs(UnmanagedType.BStr)] out string pszPathGGS);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void ILKDSMngPro3.Application([In, MarshalAs(UnmanagedType.BStr)] string szName);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void ILKDSMngPro3.GetConfig([MarshalAs(UnmanagedType.BStr)] out string pszConfig);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void ILKDSMngPro3.SetConfig([In, MarshalAs(UnmanagedType.BStr)] string szConfig);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void ILKDSMngPro3.Shutdown([In, MarshalAs(UnmanagedType.BStr)] string szReason, [In] uint dwTimeOut);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void ILKDSMngPro3.IsExists([In] uint NumLB);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void ILKDSMngPro3.OnGGS([In] uint NumLB, [In] uint Number);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void ILKDSMngPro3.OffGGS([In] uint NumLB);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void ILKDSMngPro3.SendPack([In] uint NumLB, [In] uint Prior, [In] uint LenMsg, [In] ref byte pMsg);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void ILKDSMngPro3.GetParamLB([In] uint NumLB, out uint Ident, out uint IP, out uint DataPort, out uint VoicePort, out uint Flags, [MarshalAs(UnmanagedType.BStr)] out string pszKey, [MarshalAs(UnmanagedType.BStr)] out string pszNote);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void ILKDSMngPro3.IsOnGGS(out uint NumLB);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void ILKDSMngPro3.DirectGGS([In] int ToDisp);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void ILKDSMngPro3.GetPathGGS([MarshalAs(UnmanagedType.BStr)] out string pszPathGGS);
        /// <summary>
        /// GetUsers and SetUsers mirror GetConfig and SetConfig: one BSTR read out, one written in,
        /// nothing checked on the managed side.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GetUsers([MarshalAs(UnmanagedType.BStr)] out string pszConfig);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetUsers([In, MarshalAs(UnmanagedType.BStr)] string szConfig);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GetRemote([MarshalAs(UnmanagedType.BStr)] out string pszConfig);
        /// <summary>
        /// CloseRemote takes a uint ID with no range check; GetRemote above returns a single
        /// string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void CloseRemote([In] uint ID);
        /// <summary>
        /// ILKDSMngPro4 repeats the twelve ILKDSMngPro3 members and adds the four user and remote
        /// calls, so this block holds sixteen explicit members.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void ILKDSMngPro4.Application([In, MarshalAs(UnmanagedType.BStr)] string szName);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void ILKDSMngPro4.GetConfig([MarshalAs(UnmanagedType.BStr)] out string pszConfig);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void ILKDSMngPro4.SetConfig([In, MarshalAs(UnmanagedType.BStr)] string szConfig);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void ILKDSMngPro4.Shutdown([In, MarshalAs(UnmanagedType.BStr)] string szReason, [In] uint dwTimeOut);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void ILKDSMngPro4.IsExists([In] uint NumLB);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void ILKDSMngPro4.OnGGS([In] uint NumLB, [In] uint Number);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void ILKDSMngPro4.OffGGS([In] uint NumLB);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void ILKDSMngPro4.SendPack([In] uint NumLB, [In] uint Prior, [In] uint LenMsg, [In] ref byte pMsg);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void ILKDSMngPro4.GetParamLB([In] uint NumLB, out uint Ident, out uint IP, out uint DataPort, out uint VoicePort, out uint Flags, [MarshalAs(UnmanagedType.BStr)] out string pszKey, [MarshalAs(UnmanagedType.BStr)] out string pszNote);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void ILKDSMngPro4.IsOnGGS(out uint NumLB);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void ILKDSMngPro4.DirectGGS([In] int ToDisp);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void ILKDSMngPro4.GetPathGGS([MarshalAs(UnmanagedType.BStr)] out string pszPathGGS);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void ILKDSMngPro4.GetUsers([MarshalAs(UnmanagedType.BStr)] out string pszConfig);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void ILKDSMngPro4.SetUsers([In, MarshalAs(UnmanagedType.BStr)] string szConfig);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void ILKDSMngPro4.GetRemote([MarshalAs(UnmanagedType.BStr)] out string pszConfig);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void ILKDSMngPro4.CloseRemote([In] uint ID);
        /// <summary>
        /// SendVoice uses the same buffer rule as SendPack, the address of pMsg plus LenMsg, but
        /// takes no priority. It has no explicit copy in any block here, so every call to it
        /// reaches this public method.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SendVoice([In] uint NumLB, [In] uint LenMsg, [In] ref byte pMsg);
    }
}
