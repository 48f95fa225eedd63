/*
 * Gives managed code access to a native COM server. ILKDSMngSrv exposes configuration, per-device
 * settings addressed by SubNet, UM and Slot, user lists and remote sessions as BSTR strings and
 * unsigned numbers. ELRAVEXMngClass is the creatable class whose extern members hand every call to
 * the native object, with no managed bodies. The same object is also reached through the send,
 * receive and GGS interfaces declared beside it.
 */
namespace TalleTro {
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    /// <summary>
    /// Guid is the IID requested through QueryInterface. With InterfaceIsIUnknown the members form
    /// the vtable in declaration order, so reordering or inserting one shifts every later call onto
    /// the wrong native method.
    /// </summary>
    [ComImport]
    [Guid("3445978F-39CE-4520-98B0-F183067B0B6D")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [ComVisible(true)]
    public interface ILKDSMngSrv {
        
        /// <summary>
        /// The native side allocates the BSTR; the marshaller copies it into the managed string and
        /// frees the native copy.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetConfig([MarshalAs(UnmanagedType.BStr)] out string pszConfig);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetConfig([In, MarshalAs(UnmanagedType.BStr)] string szConfig);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Shutdown([In, MarshalAs(UnmanagedType.BStr)] string szReason, [In] uint dwTimeOut);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetDisp([In] uint SubNet, out uint UmDisp, out uint SlotDisp);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetDefaultNet(out uint DefaultNet);
        
        /// <summary>
        /// IsExists returns nothing and has no out value, so any answer can only come back as the
        /// HRESULT, and a failing code is raised as an exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void IsExists(uint SubNet, uint UM, uint Slot);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetConfigDev([In] uint SubNet, [In] uint UM, [In] uint Slot, [MarshalAs(UnmanagedType.BStr)] out string pszConfig);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetConfigDev([In] uint SubNet, [In] uint UM, [In] uint Slot, [In, MarshalAs(UnmanagedType.BStr)] string szConfig);
        
        /// <summary>
        /// The first triple names the source device and the second the target, each in the SubNet,
        /// UM, Slot order used by GetConfigDev.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void CloneConfigDev([In] uint SubNetOrig, [In] uint UMOrig, [In] uint SlotOrig, [In] uint SubNetDest, [In] uint UMDest, [In] uint SlotDest);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetUsers([MarshalAs(UnmanagedType.BStr)] out string pszConfig);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetUsers([In, MarshalAs(UnmanagedType.BStr)] string szConfig);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetRemote([MarshalAs(UnmanagedType.BStr)] out string pszConfig);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        void CloseRemote([In] uint ID);
    }
    
    
    /// <summary>
    /// Guid is the CLSID, so new ELRAVEXMngClass() activates the native object.
    /// ClassInterfaceType.None adds no class interface, and ComSourceInterfaces lists the two
    /// receive interfaces as event sources, each name ended by a null character.
    /// </summary>
    [ComImport]
    [Guid("B6C8F1B4-3694-4981-B201-4617FB5991B4")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces("TalleTro.ILKDSDrvReceive\0TalleTro.ILKDSDrvReceive2\0")]
    [ComVisible(true)]
    public class ELRAVEXMngClass : ILKDSMngSrv, ELRAVEXMng, ILKDSDrvReceive_Event, ILKDSDrvSend, ILKDSDrvSend2, ILKDSGgs, ILKDSDrvReceive2_Event {

        /// <summary>
        /// The runtime routes each extern call to the matching slot of the interface it implements,
        /// so signatures and marshalling attributes must stay identical to the interface
        /// declarations.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void GetConfig([MarshalAs(UnmanagedType.BStr)] out string pszConfig);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void SetConfig([In, MarshalAs(UnmanagedType.BStr)] string szConfig);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void Shutdown([In, MarshalAs(UnmanagedType.BStr)] string szReason, [In] uint dwTimeOut);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void GetDisp([In] uint SubNet, out uint UmDisp, out uint SlotDisp);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void GetDefaultNet(out uint DefaultNet);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void IsExists(uint SubNet, uint UM, uint Slot);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void GetConfigDev([In] uint SubNet, [In] uint UM, [In] uint Slot, [MarshalAs(UnmanagedType.BStr)] out string pszConfig);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void SetConfigDev([In] uint SubNet, [In] uint UM, [In] uint Slot, [In, MarshalAs(UnmanagedType.BStr)] string szConfig);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void CloneConfigDev([In] uint SubNetOrig, [In] uint UMOrig, [In] uint SlotOrig, [In] uint SubNetDest, [In] uint UMDest, [In] uint SlotDest);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void GetUsers([MarshalAs(UnmanagedType.BStr)] out string pszConfig);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void SetUsers([In, MarshalAs(UnmanagedType.BStr)] string szConfig);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void GetRemote([MarshalAs(UnmanagedType.BStr)] out string pszConfig);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void CloseRemote([In] uint ID);

        /// <summary>
        /// Only a pointer to pMsg crosses, and the native side reads LenMsg bytes from it. Pass the
        /// first element of a buffer at least that long, for example ref buf[0] with LenMsg =
        /// (uint)buf.Length.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void SendPack([In] uint SubNet, [In] uint Prior, [In] uint LenMsg, [In] ref byte pMsg);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void SendPackNoIdent([In] uint SubNet, [In] uint Prior, [In] uint LenMsg, [In] ref byte pMsg);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void SendPackDirect([In] uint SubNet, [In] uint Prior, [In] uint LenMsg, [In] ref byte pMsg);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void SendPackDirectNoIdent([In] uint SubNet, [In] uint Prior, [In] uint LenMsg, [In] ref byte pMsg);

        /// <summary>
        /// ILKDSDrvSend2 has its own copies of these four slots, so explicit members bind them.
        /// Calls through an ILKDSDrvSend2 reference come here, while the public ones serve
        /// ILKDSDrvSend.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ILKDSDrvSend2.SendPack([In] uint SubNet, [In] uint Prior, [In] uint LenMsg, [In] ref byte pMsg);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ILKDSDrvSend2.SendPackNoIdent([In] uint SubNet, [In] uint Prior, [In] uint LenMsg, [In] ref byte pMsg);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ILKDSDrvSend2.SendPackDirect([In] uint SubNet, [In] uint Prior, [In] uint LenMsg, [In] ref byte pMsg);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ILKDSDrvSend2.SendPackDirectNoIdent([In] uint SubNet, [In] uint Prior, [In] uint LenMsg, [In] ref byte pMsg);

        /// <summary>
        /// SendVoice exists only on ILKDSDrvSend2 and takes no Prior.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void SendVoice([In] uint SubNet, [In] uint LenMsg, [In] ref byte pMsg);

        /// <summary>
        /// ToDisp is a signed int here and in DirectGGSAll, while every other numeric argument is
        /// unsigned.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void DirectGGS([In] uint SubNet, [In] uint UM, [In] uint Slot, [In] int ToDisp);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void OnGGS([In] uint SubNet, [In] uint UM, [In] uint Slot, [In] uint Dev, [In] uint Number);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void OffGGS([In] uint SubNet, [In] uint UM, [In] uint Slot, [In] uint Dev);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void DirectGGSAll([In] int ToDisp);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void GetPathGGS([MarshalAs(UnmanagedType.BStr)] out string pszPathGGS);
    }
}
