using System.IO;
using Microsoft.VisualBasic.FileIO;

namespace SDExplorer
{
    public static class FileAction
    {
        /// <summary>
        /// Moves a file or a folder to the recycle bin.
        /// </summary>
        public static void MoveToRecycleBin(string path)
        {
            if (Directory.Exists(path))
                FileSystem.DeleteDirectory(path, UIOption.OnlyErrorDialogs, RecycleOption.SendToRecycleBin);
            else
                FileSystem.DeleteFile(path, UIOption.OnlyErrorDialogs, RecycleOption.SendToRecycleBin);
        }
    }
}
