/*
 * Declares ZalreVexMngClass, the creatable class behind IZalreVexMng. new ZalreVexMngClass()
 * activates the native object by its CLSID, and each extern member forwards to the same-named
 * interface method with no managed body. Calls, arguments and BSTR marshalling therefore match
 * that interface exactly.
 */
namespace ZalreVex {
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ComSourceInterfaces names _IZalreVexMngEvents as the object's event interface; the trailing
    /// null character ends the list.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("4E467E2C-FE46-435E-BDA1-1C2363B92BF7")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces("ZalreVex._IZalreVexMngEvents\0")]

    [ComVisible(true)]
    public class ZalreVexMngClass : IZalreVexMng, ZalreVexMng, _IZalreVexMngEvents_Event {
        
        /// <summary>
        /// Each signature must stay equal to its IZalreVexMng counterpart, because the class
        /// implements that interface implicitly through these members.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void Application([In, MarshalAs(UnmanagedType.BStr)] string aName);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void GetConfig([MarshalAs(UnmanagedType.BStr)] out string aConfig);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void SetConfig([In, MarshalAs(UnmanagedType.BStr)] string aConfig);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void GetStruct([MarshalAs(UnmanagedType.BStr)] out string aStruct);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void SetStruct([In, MarshalAs(UnmanagedType.BStr)] string aStruct);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void ImportStruct([In, MarshalAs(UnmanagedType.BStr)] string aStruct);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void GetUnit([MarshalAs(UnmanagedType.BStr)] out string aUnit);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void SetUnit([In, MarshalAs(UnmanagedType.BStr)] string aUnit);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void GetConnection([MarshalAs(UnmanagedType.BStr)] out string aList);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void ImportStructAndUnits([In, MarshalAs(UnmanagedType.BStr)] string aStruct, [In, MarshalAs(UnmanagedType.BStr)] string aUnits);
    }
}
