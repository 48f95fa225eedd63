/*
 * Declares the callback side of the driver. ILKDSDrvReceive carries incoming messages and
 * notification codes, ILKDSDrvReceive2 adds voice data, and the delegates repeat those signatures
 * for managed handlers. ELRAVEXMngClass names both interfaces as its event sources.
 */
namespace TalleTro {
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport]
    [Guid("26D9DCC8-D03F-4A77-B7A0-9658CB5C9A91")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [ComVisible(true)]
    public interface ILKDSDrvReceive {
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ReceiveMsg([In] uint SubNet, [In] uint LenMsg, [In] ref byte pMsg);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Notification([In] uint Cod);
    }
}

namespace TalleTro {
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// A ComImport interface does not take over its base's vtable slots in .NET, so ReceiveMsg and
    /// Notification are redeclared first, in the base order, to put ReceiveVoice in the next slot.
    /// </summary>
    [ComImport]
    [Guid("A89BEA11-E12B-40FA-A597-11CE1B058FE6")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [ComVisible(true)]
    public interface ILKDSDrvReceive2 : ILKDSDrvReceive {
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ReceiveMsg([In] uint SubNet, [In] uint LenMsg, [In] ref byte pMsg);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Notification([In] uint Cod);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ReceiveVoice([In] uint SubNet, [In] uint LenMsg, [In] ref byte pMsg);
    }
}

namespace TalleTro {
    using System.Runtime.InteropServices;

    /// <summary>
    /// pMsg refers to the first of LenMsg bytes supplied by the native caller, so a handler must
    /// read no more than LenMsg bytes from it.
    /// </summary>
    [ComVisible(false)]
    public delegate void ILKDSDrvReceive2_ReceiveVoiceEventHandler([In] uint SubNet, [In] uint LenMsg, [In] ref byte pMsg);
    
    [ComVisible(false)]
    public delegate void ILKDSDrvReceive_NotificationEventHandler([In] uint Cod);
    
    [ComVisible(false)]
    public delegate void ILKDSDrvReceive_ReceiveMsgEventHandler([In] uint SubNet, [In] uint LenMsg, [In] ref byte pMsg);
}

namespace TalleTro {
    using System.Runtime.InteropServices;

    /// <summary>
    /// These repeat the ReceiveMsg and Notification signatures above under separate delegate types.
    /// </summary>
    [ComVisible(false)]
    public delegate void ILKDSDrvReceive_ReceiveMsgEventHandler_2([In] uint SubNet, [In] uint LenMsg, [In] ref byte pMsg);
    
    [ComVisible(false)]
    public delegate void ILKDSDrvReceive_NotificationEventHandler_2([In] uint Cod);
}
