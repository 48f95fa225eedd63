/*
 * Declares the shell call that fills a SHFILEINFO with a file's icon handle, icon index,
 * attributes, display name and type name, and the call that frees an icon handle.
 */
using System;
using System.Runtime.InteropServices;

namespace SDExplorer.Icon
{
    public static class Shell32
    {
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto)]
        public struct SHFILEINFO
        {
            public IntPtr hIcon;
            public int iIcon;
            public uint dwAttributes;
            /// <summary>
            /// Fixed-length character buffers, sized as the native structure declares them.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 260)]
            public string szDisplayName;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 80)]
            public string szTypeName;
        }

        /// <summary>
        /// cbFileInfo must be the marshalled size of SHFILEINFO.
        /// </summary>
        [DllImport("Shell32", CharSet = CharSet.Auto)]
        public static extern IntPtr SHGetFileInfo(string pszPath, uint dwFileAttributes, ref SHFILEINFO psfi, uint cbFileInfo, uint uFlags);
    }

    public static class User32
    {
        /// <summary>
        /// Each icon handle SHGetFileInfo returns in hIcon must be released with this.
        /// </summary>
        [DllImport("User32")]
        public static extern int DestroyIcon(IntPtr hIcon);
    }
}
