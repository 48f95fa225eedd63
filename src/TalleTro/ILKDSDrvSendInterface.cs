/*
 * Declares the outgoing packet interfaces that ELRAVEXMngClass implements. ILKDSDrvSend offers
 * four send variants, each taking a subnet, a priority and a byte buffer, and ILKDSDrvSend2
 * extends them with SendVoice.
 */
namespace TalleTro {
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    [ComImport]
    [Guid("BC46CCF9-DD45-4142-95C6-DBF54B859951")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [ComVisible(true)]
    public interface ILKDSDrvSend {
        
        /// <summary>
        /// LenMsg is the byte count the native side reads through pMsg, which must be the first
        /// element of a buffer at least that long.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SendPack([In] uint SubNet, [In] uint Prior, [In] uint LenMsg, [In] ref byte pMsg);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SendPackNoIdent([In] uint SubNet, [In] uint Prior, [In] uint LenMsg, [In] ref byte pMsg);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SendPackDirect([In] uint SubNet, [In] uint Prior, [In] uint LenMsg, [In] ref byte pMsg);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SendPackDirectNoIdent([In] uint SubNet, [In] uint Prior, [In] uint LenMsg, [In] ref byte pMsg);
    }
}

namespace TalleTro {
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// .NET does not carry a base ComImport interface's slots into a derived one, so the four
    /// ILKDSDrvSend methods are repeated first, in the same order, and SendVoice lands after them
    /// in the vtable.
    /// </summary>
    [ComImport]
    [Guid("0B92D4D0-0448-4AFD-AEED-87537EE46128")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [ComVisible(true)]
    public interface ILKDSDrvSend2 : ILKDSDrvSend {
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SendPack([In] uint SubNet, [In] uint Prior, [In] uint LenMsg, [In] ref byte pMsg);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SendPackNoIdent([In] uint SubNet, [In] uint Prior, [In] uint LenMsg, [In] ref byte pMsg);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SendPackDirect([In] uint SubNet, [In] uint Prior, [In] uint LenMsg, [In] ref byte pMsg);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SendPackDirectNoIdent([In] uint SubNet, [In] uint Prior, [In] uint LenMsg, [In] ref byte pMsg);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SendVoice([In] uint SubNet, [In] uint LenMsg, [In] ref byte pMsg);
    }
}
