/*
 * Extends the receive interface with ReceiveVoice, restating the two inherited methods first so
 * the slot order matches. It also declares a delegate with the same signature as ReceiveVoice.
 */
namespace QuavoLia
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, ComVisible(true), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("E12F33FB-AFE9-44DC-B563-D4248CFD26AE")]
    public interface ILKDSProReceive2 : ILKDSProReceive
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ReceiveMsg([In] uint NumLB, [In] uint LenMsg, [In] ref byte pMsg);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Notification([In] uint Cod);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ReceiveVoice([In] uint NumLB, [In] uint LenMsg, [In] ref byte pMsg);
    }

    /// <summary>
    /// ComVisible(false) keeps this delegate out of what is exposed to COM.
    /// </summary>
    [ComVisible(false)]
    public delegate void ILKDSProReceive2_ReceiveVoiceEventHandler([In] uint NumLB, [In] uint LenMsg, [In] ref byte pMsg);
}
