/*
 * Declares IZalreVexMng, an IUnknown-based COM interface through which callers exchange text with
 * a native manager. It covers naming the application, getting or setting configuration, structure
 * and unit strings, importing structures, and reading the connection list. Every string crosses as
 * a BSTR; out values are allocated natively and copied into managed strings.
 */
namespace ZalreVex {
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Vtable slots follow declaration order, so new members can go only at the end, and only if
    /// the native interface has them too.
    /// </summary>
    [ComImport]
    [Guid("9A11E162-F368-49C7-A22B-2C5345E18046")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [ComVisible(true)]
    public interface IZalreVexMng {
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Application([In, MarshalAs(UnmanagedType.BStr)] string aName);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetConfig([MarshalAs(UnmanagedType.BStr)] out string aConfig);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetConfig([In, MarshalAs(UnmanagedType.BStr)] string aConfig);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetStruct([MarshalAs(UnmanagedType.BStr)] out string aStruct);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetStruct([In, MarshalAs(UnmanagedType.BStr)] string aStruct);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ImportStruct([In, MarshalAs(UnmanagedType.BStr)] string aStruct);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetUnit([MarshalAs(UnmanagedType.BStr)] out string aUnit);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetUnit([In, MarshalAs(UnmanagedType.BStr)] string aUnit);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetConnection([MarshalAs(UnmanagedType.BStr)] out string aList);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ImportStructAndUnits([In, MarshalAs(UnmanagedType.BStr)] string aStruct, [In, MarshalAs(UnmanagedType.BStr)] string aUnits);
    }
}
