/*
 * Declares ILKDSGgs, the IUnknown interface ELRAVEXMngClass implements for GGS calls. It covers
 * per-device on, off and direction by SubNet, UM and Slot, a direction for all devices, and a path
 * returned as a BSTR.
 */
namespace TalleTro {
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport]
    [Guid("553B1198-C3A1-4E93-A7B6-15ED6569E6A3")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [ComVisible(true)]
    public interface ILKDSGgs {
        
        /// <summary>
        /// ToDisp is signed here, while the device address is unsigned.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void DirectGGS([In] uint SubNet, [In] uint UM, [In] uint Slot, [In] int ToDisp);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnGGS([In] uint SubNet, [In] uint UM, [In] uint Slot, [In] uint Dev, [In] uint Number);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OffGGS([In] uint SubNet, [In] uint UM, [In] uint Slot, [In] uint Dev);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        void DirectGGSAll([In] int ToDisp);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetPathGGS([MarshalAs(UnmanagedType.BStr)] out string pszPathGGS);
    }
}
