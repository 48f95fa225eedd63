/*
 * Reads the common header of a PackV7 packet into the inherited fields and exposes the path length
 * and a file size stored after the path; Cmd holds the command codes ListingDir compares against.
 */
using System;

namespace SDCard
{
	public class SDCardHeader : SDCard
	{
		private Packet.PackV7 pack;

		#region ListdKind Dirs Enums

		public enum Cmd {
			None = -1,
			ListingDir = 0x666C0000,
			ReadingFile = 0x66720000,
			WritingFile = 0x66770000,
			RenameObj = 0x666E0000,
			DeleteObj = 0x66750000,
			CreateDir = 0x666B0000,
			CopyFile = 0x66780000,
			InitIStream = 0x72730000,
			RemoteComm = 0x72630000
		}
		#endregion ListdKind Dirs Enums

		public SDCardHeader()
		{}

		public SDCardHeader(Packet.PackV7 _pack)
		{			

			pack = _pack;

			Parse();
		}

		private void Parse()
		{
			ID_Q = pack.Data[0];
			Npp = BitConverter.ToUInt16(pack.Data, 1);
			Terminator = pack.Data[3];
			Result = pack.Data[4];
			Pos = BitConverter.ToUInt32(pack.Data, 5);
			Len = BitConverter.ToUInt16(pack.Data, 9);
			// Len_p is only read from packets longer than 17 bytes, and Req at bytes 11-14 is not
			// read here at all.
			if (pack.Data.Length > 17)
				Len_p = BitConverter.ToUInt16(pack.Data, 15);
		}

		public ushort GetLen_p
        {
			get
            {
				if(pack.Data.Length > 19)
					return BitConverter.ToUInt16(pack.Data, 15);

				return 0;

			}
		}

		/// <summary>
		/// The size is the 32-bit value right after the path that begins at byte 17: with a path
		/// length of 10 it comes from bytes 27-30.
		/// </summary>
		public int GetFSize {
            get
            {
				if (pack.Data.Length > 19)
				{
					var len = BitConverter.ToUInt16(pack.Data, 15);
					return BitConverter.ToInt32(pack.Data, 17 + len);
				}
				
				return 0;
			}
        }

	}
}
