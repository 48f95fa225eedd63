/*
 * Fills a details list view with one folder's contents and does simple folder actions for it. Two
 * image lists, 16 and 32 pixels, are built once and shared with IconListManager, which returns the
 * icon index for each folder and file. CreateDirs attaches the same lists to a view before adding
 * rows, so those indices resolve. Deletion is passed to FileAction, and a new folder is created
 * only if its name is free.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Collections.Generic;
using SDExplorer.Icon;
using SDExplorer.Properties;
using System.Xml.Serialization;

namespace SDExplorer
{
    class FileExplorer
    {
        /// <summary>
        /// Icon lookups for rows; it is built over the two image lists below, so the indices it
        /// returns point into them.
        /// </summary>
        public IconListManager _iconListManager;
        private ImageList _smallImageList = new ImageList(),
            _largeImageList = new ImageList();

        public FileExplorer()
        {
            // Both lists use 32-bit colour; small images are 16×16 and large ones 32×32, matching
            // the view's small and large icon modes.
            _smallImageList.ColorDepth = _largeImageList.ColorDepth = ColorDepth.Depth32Bit;
            _smallImageList.ImageSize = new Size(16, 16);
            _largeImageList.ImageSize = new Size(32, 32);

            _iconListManager = new IconListManager(_smallImageList, _largeImageList);

            // The "[..]" row in CreateDirs asks for this image by its "return" key, in both sizes.
            _smallImageList.Images.Add("return", Resources.Return);
            _largeImageList.Images.Add("return", Resources.Return);
        }

        /// <summary>
        /// Rebuilds the list: an optional "[..]" row, then non-hidden folders, then non-hidden
        /// files, then a sort on column 0. The path is split on '\\' and '/'.
        /// </summary>
        public void CreateDirs(string path, MyListView mLV)
        {
            ListViewItem item = null;

            // назначения свойств представления ListView
            mLV.SmallImageList = _smallImageList;
            mLV.LargeImageList = _largeImageList;
            
            // текущий файловый каталог
            DirectoryInfo curDir = new DirectoryInfo(path);

            // получить все файловые каталоги переданного ему в path каталога 
            DirectoryInfo[] dirs = curDir.GetDirectories();

            // текущий каталог путь 
            string[] name_folders = path.Trim().Split('\\', '/');
            // Redraw is held off from here to EndUpdate while the rows are rebuilt.
            mLV.BeginUpdate();

            // Rows are cleared only after GetDirectories has succeeded, so a missing or unreadable
            // path throws before the old listing is lost.
            mLV.Items.Clear();

            // The up row appears only below a root. "C:\Temp" splits to {"C:","Temp"} and gets it,
            // while "C:\" splits to {"C:",""} and "C:" to {"C:"}, and neither does. Its Tag holds
            // the current folder, not the parent.
            if (name_folders.Length > 1 && name_folders[1] != "")
            {
                item = new ListViewItem("[..]", "return");
                item.Tag = curDir;
                mLV.Items.Add(item);
            }
            foreach (DirectoryInfo dir in dirs)
            {
                // Hidden folders are skipped; the same test filters files below.
                if ((dir.Attributes & System.IO.FileAttributes.Hidden) == System.IO.FileAttributes.Hidden) continue;

                item = new ListViewItem();

                // Folder names are shown in brackets. The sub-items leave the type column empty,
                // put "<Папка>" in the size column and the write time in the last.
                item.Name = "[" + dir.Name + "]";
                item.Text = "[" + dir.Name + "]";
                item.ImageIndex = _iconListManager.GetFolderIcon(dir.FullName); 
                item.Tag = dir;

                item.SubItems.AddRange(new ListViewItem.ListViewSubItem[]
                                {
                                    new ListViewItem.ListViewSubItem(item, ""),
                                    new ListViewItem.ListViewSubItem(item, "<Папка>"),
                                    new ListViewItem.ListViewSubItem(item, dir.LastWriteTime.ToString()),
                                });

                mLV.Items.Add(item);
            }
            // получить все файлы каталога переданного в path

            FileInfo[] files = curDir.GetFiles();

            foreach (FileInfo file in files)
            {
                if ((file.Attributes & System.IO.FileAttributes.Hidden) == System.IO.FileAttributes.Hidden) continue;
                string fileName;
                // The extension is cut from the shown name and given its own column: "report.txt"
                // becomes "report" and "txt", while "Makefile" keeps its name and gets an empty
                // type.
                if(file.Extension != "")
                    fileName = Path.GetFileNameWithoutExtension(file.Name);
                else
                    fileName = file.Name;

                item = new ListViewItem(fileName, _iconListManager.AddFileIcon(file.FullName));
                item.Tag = file;

                string fileType;
                if(file.Extension != "")
                { 
                    if (file.Extension.StartsWith("."))
                        fileType = file.Extension.Substring(1, file.Extension.Length - 1);
                    else
                        fileType = file.Extension;
                }
                else 
                    fileType = "";

                item.SubItems.AddRange(new ListViewItem.ListViewSubItem[]
                                {
                                    new ListViewItem.ListViewSubItem(item, fileType),
                                    new ListViewItem.ListViewSubItem(item, FormattingFSize.GetFSize(file.Length, FormattingFSize.TSize.b)),
                                    new ListViewItem.ListViewSubItem(item, file.LastWriteTime.ToString()),
                                });
                mLV.Items.Add(item);
            }

            // Assigning the comparer makes the view sort its rows by column 0.
            mLV.ListViewItemSorter = new ListViewItemComparer(0);
            mLV.EndUpdate();
        }

        /// <summary>
        /// Only attaches the shared image lists and leaves the rows alone, so icon indices set
        /// elsewhere resolve in this view.
        /// </summary>
        public void CreateDirs(MyListView mLV)
        {
            // назначения свойств представления ListView
            mLV.SmallImageList = _smallImageList;
            mLV.LargeImageList = _largeImageList;
        }

        /// <summary>
        /// Функция удаления файла
        /// </summary>
        /// <param name="path">Путь к файлу или папке</param>
        public void DeleteFile(string path)
        {
            FileAction.MoveToRecycleBin(path);
        }

        public void NewFolder(string path, string nameFolder)
        {
            // The parent and the name are joined with a backslash; if that folder already exists
            // the user is warned and nothing is created.
            string pathNewFolder = path + "\\" + nameFolder;
            if (Directory.Exists(pathNewFolder))
                MessageBox.Show("Ошибка: Каталог [" + nameFolder + "]\n" +
                                "уже существует!\n"  +
                                "Пожайлуста, задайте другое имя.", Application.ProductName, MessageBoxButtons.OK,
                                MessageBoxIcon.Warning);
            else
                Directory.CreateDirectory(pathNewFolder);
        }
    }
}
