/*
 * Declares delegates whose signatures match Notification and ReceiveMsg of the receive interface.
 * Each _2 variant has the same signature as its counterpart, and none of them is exposed to COM.
 */
namespace QuavoLia
{
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void ILKDSProReceive_NotificationEventHandler([In] uint Cod);

    [ComVisible(false)]
    public delegate void ILKDSProReceive_NotificationEventHandler_2([In] uint Cod);

    [ComVisible(false)]
    public delegate void ILKDSProReceive_ReceiveMsgEventHandler([In] uint NumLB, [In] uint LenMsg, [In] ref byte pMsg);

    [ComVisible(false)]
    public delegate void ILKDSProReceive_ReceiveMsgEventHandler_2([In] uint NumLB, [In] uint LenMsg, [In] ref byte pMsg);
}
