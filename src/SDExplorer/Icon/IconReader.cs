/*
 * Gets System.Drawing icons from the Windows shell and registry. GetFileIcon and GetFolderIcon
 * build a flag word and ask Shell32.SHGetFileInfo for an icon handle. They then clone the handle
 * into a managed Icon and destroy the shell handle. IconFromExtension follows the registry from an
 * extension to its class and that class's DefaultIcon entry, then extracts the small icon with
 * ExtractIconEx. It returns null whenever a step finds nothing, and most exceptions are shown in a
 * MessageBox instead of being thrown.
 */
using Microsoft.Win32;
using System;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
namespace SDExplorer.Icon
{
    public class IconReader
    {
        /// <summary>
        /// ToString returns the extension, so a text display of this object shows the extension.
        /// </summary>
        public class FileIcon
        {
             public System.Drawing.Icon Icon { get; set; }
             public string FileExtension { get; set; }
             public override string ToString()
             {
                 return FileExtension;
             }
        }

        public enum IconSize
        {
            Large,
            Small
        }

        public enum FolderType
        {
            Open,
            Closed
        }

        public enum SystemIconSize
        {
            Large,
            Small
        }

        [ DllImport("Shell32", CharSet=CharSet.Auto)]
        private static extern int ExtractIconEx([MarshalAs(UnmanagedType.LPTStr)] string lpszFile, int nIconIndex, IntPtr[] phIconLarge, IntPtr[] phIconSmall, int nIcons);

        /// <summary>
        /// Flags start at 272, add 32768 when linkOverlay is set and add 1 for the small size. For
        /// example, a small icon with overlay passes 272 + 32768 + 1 = 33041, and a large one
        /// without overlay passes 272.
        /// </summary>
        public static System.Drawing.Icon GetFileIcon(string name, IconSize size, bool linkOverlay)
        {
            Shell32.SHFILEINFO shfileinfo = new Shell32.SHFILEINFO();
            uint uFlags = 272;
            if (linkOverlay)
            {
                uFlags += 32768;
            }
            if (IconSize.Small == size)
            {
                uFlags++;
            }
            Shell32.SHGetFileInfo(name, 128, ref shfileinfo, (uint) Marshal.SizeOf(shfileinfo), uFlags);
            // Icon.FromHandle does not take ownership of the handle, so the clone is what the
            // caller gets. It must be made before DestroyIcon frees the shell's handle.
            System.Drawing.Icon icon = (System.Drawing.Icon) System.Drawing.Icon.FromHandle(shfileinfo.hIcon).Clone();
            User32.DestroyIcon(shfileinfo.hIcon);
            return icon;
        }



        /// <summary>
        /// Same pattern as GetFileIcon, with attribute value 16 and 2 added for an open folder. For
        /// example, a small open folder passes 272 + 2 + 1 = 275.
        /// </summary>
        public static System.Drawing.Icon GetFolderIcon(string dirPath, IconSize size, FolderType folderType)
        {
            uint uFlags = 272;
            if (folderType == FolderType.Open)
            {
                uFlags += 2;
            }
            if (IconSize.Small == size)
            {
                uFlags++;
            }
            Shell32.SHFILEINFO shfileinfo = new Shell32.SHFILEINFO();
            Shell32.SHGetFileInfo(dirPath, 16, ref shfileinfo, (uint) Marshal.SizeOf(shfileinfo), uFlags);
            System.Drawing.Icon icon = (System.Drawing.Icon) System.Drawing.Icon.FromHandle(shfileinfo.hIcon).Clone();
            User32.DestroyIcon(shfileinfo.hIcon);
            return icon;
        }



        /// <summary>
        /// With index -1 and null arrays, ExtractIconEx returns the number of icons in the file
        /// instead of extracting any.
        /// </summary>
        private static int GetIconsCountInFile(string fileName)
        {
            return ExtractIconEx(fileName, -1, null, null, 0);
        }

        /// <summary>
        /// Accepts the extension with or without a leading dot, so "txt" becomes ".txt". ".exe"
        /// gets null before any registry lookup. Null also comes back when the extension key, class
        /// name, class key, DefaultIcon value or extracted small icon is missing.
        /// </summary>
        public static System.Drawing.Icon IconFromExtension(string extension)
        {
            IntPtr[] phiconSmall = new IntPtr[] { IntPtr.Zero };
            IntPtr[] phIconLarge = new IntPtr[] { IntPtr.Zero };
            string iconPath = "";
            string[] iconLocation = null;
            RegistryKey root = null;
            System.Drawing.Icon icon = null;
            RegistryKey subKey = null;
            string className = null;
            if (extension[0] != '.')
            {
                extension = "." + extension;
            }
            if (extension == ".exe")
            {
                return null;
            }
            RegistryKey classesRoot = Registry.ClassesRoot;
            try
            {
                root = classesRoot.OpenSubKey(extension);
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message + "\nRoot.OpenSubKey(extension)");
            }
            if (root == null)
            {
                return null;
            }
            try
            {
                // A missing default value makes ToString throw, so className stays null and null
                // is returned.
                className = root.GetValue("").ToString();
            }
            catch
            {
            }
            if (className == null)
            {
                return null;
            }
            try
            {
                subKey = classesRoot.OpenSubKey(className);
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message + "\n" + className);
            }
            if (subKey == null)
            {
                return null;
            }
            try
            {
                // A class with no DefaultIcon key throws here, which leaves iconLocation null.
                iconLocation = subKey.OpenSubKey("DefaultIcon").GetValue("").ToString().Split(new char[] { ',' });
                // A value such as "lib.dll",3 splits at the comma into the quoted path and "3".
                // The quotes are stripped from the path, and only the first two parts are used.
                iconPath = iconLocation[0].Replace("\"", "");
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message + "IconLocation");
            }
            if (iconLocation == null)
            {
                return null;
            }
            // A value without a comma gives one element. Resizing to two leaves the second element
            // null, and the next check turns it into index "0".
            if (iconLocation.Length < 2)
            {
                Array.Resize(ref iconLocation, 2);
            }
            if (iconLocation[1] == null)
            {
                iconLocation[1] = "0";
            }
            try
            {
                // A non-numeric index throws and is reported. The handles then stay zero, so null
                // is returned.
                ExtractIconEx(iconPath, Convert.ToInt16(iconLocation[1]), phIconLarge, phiconSmall, 1);
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message + " ExtractIconEx");
            }
            if (phiconSmall[0] == IntPtr.Zero)
            {
                return null;
            }
            try
            {
                // As in GetFileIcon, the clone owns its handle, so both extracted handles are freed.
                icon = (System.Drawing.Icon) System.Drawing.Icon.FromHandle(phiconSmall[0]).Clone();
                User32.DestroyIcon(phiconSmall[0]);
                User32.DestroyIcon(phIconLarge[0]);
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message + " _icon");
            }
            return icon;
        }
    }
}
