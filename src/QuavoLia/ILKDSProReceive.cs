/*
 * Declares a two-method COM interface that a managed class can implement, so that native code can
 * call it through the vtable laid out here.
 */
namespace QuavoLia
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("15D00A4D-1542-4EA0-9AE3-EC0CC6A3C50C"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), ComVisible(true)]
    public interface ILKDSProReceive
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ReceiveMsg([In] uint NumLB, [In] uint LenMsg, [In] ref byte pMsg);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Notification([In] uint Cod);
    }
}
