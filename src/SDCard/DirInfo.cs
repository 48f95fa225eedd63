/*
 * Tracks the current place in a directory tree as a stack of names whose first entry is the root
 * placeholder "", and renders it as a backslash path.
 */
using System;
using System.Collections.Generic;

namespace SDCard
{
	public class DirInfo
	{
		#region  	SDCard.__ATTRIBUTE__
		/// <summary>
		/// Bits follow FAT directory-entry attributes; LONG_FILE_NAME is the 0x0F combination used
		/// for long-name entries.
		/// </summary>
		[Flags]
		public enum FAttribute : byte
		{
			READ_ONLY = 0x01,
			HIDDEN = 0x02,
			SYSTEM = 0x04,
			VOLUME_ID = 0x08,
			DIRECTORY = 0x10,
			ARCHIVE = 0x20,
			LONG_FILE_NAME=READ_ONLY|HIDDEN|SYSTEM|VOLUME_ID

		}
		#endregion  	SDCard.__ATTRIBUTE__
		private string pathDir = "\\";
		private System.Collections.Generic.List<string> arrDirs = new List<string>();
		private string PathDir {
			get => pathDir;
			set => pathDir = value;
		}

		public DirInfo()
		{
			this.arrDirs.Add("");
		}
		public string GetCurFile
		{
			get
			{ return this.arrDirs[this.arrDirs.Count-1];}
        }
		/// <summary>
		/// For entries "", "A", "B" the root step gives \, then \A, then \A\B; the check keeps a
		/// second backslash from following the root.
		/// </summary>
		public string GetCurDir
		{
			get
			{
				string path = "";
                foreach (var name in this.arrDirs)
                {
					if (path == "\\")
						path += name;
					else
						path += "\\" + name;

				}
				return path;
			}
		}

		public int LevelDir => this.arrDirs.Count - 1;
        public void AddLevel(string name)
		{
			this.arrDirs.Add(name);
        }

		/// <summary>
		/// Does not check LevelDir; at level 0 it removes the root entry as well.
		/// </summary>
		public void RemoveLevel()
        {
			this.arrDirs.RemoveAt(this.arrDirs.Count - 1);
        }
	}
}
