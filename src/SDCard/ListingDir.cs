/*
 * Parses a directory-listing response: a 4-byte command code, a length-prefixed path in code page
 * 866, a 20-byte block of totals, then Objects variable-length file records appended to
 * SDFilesList. For delete, create, write, rename and copy commands the stored Path is cut to the
 * parent directory of the named object plus a trailing NUL; other commands keep the raw path text.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace SDCard
{
    public class ListingDir : SDCard
    {
        private const int LenHeader = 17;
        private const int LenHeaderFiles = 20;

        private readonly byte[] PackIn = new byte[1];
        public List<SDFiles> SDFilesList = new List<SDFiles>();

        public uint Objects { get; set; }
        public uint Files { get; set; }
        public uint Bytes { get; set; }
        public uint Dirs { get; set; }
        public uint Freebytes { get; set; }
        public List<SDFiles> SubSDFiles = new List<SDFiles>();        
        public Packet.ErrorMessage.CodeError CodeError { get; set; }

        public ListingDir(byte[] _pack)
        {
            Int32 offset = 0;
            SDFilesList.Clear();
            byte[] byteInt = new byte[4];
            Array.Copy(_pack, offset, byteInt, 0, 4);
            // The code arrives most significant byte first; on a little-endian machine reversing
            // before ToInt32 yields the enum values, such as 0x666C0000 for ListingDir.
            Array.Reverse(byteInt);
            SDCardHeader.Cmd cmd = (SDCardHeader.Cmd)BitConverter.ToInt32(byteInt, 0);
            offset += 4;
            // The path length, unlike the command, is read in native byte order without reversal.
            Len_p = BitConverter.ToUInt16(_pack, offset);
            offset += 2;
            if (cmd == SDCardHeader.Cmd.DeleteObj || cmd == SDCardHeader.Cmd.CreateDir || cmd == SDCardHeader.Cmd.WritingFile)
            {
                
                // Dropping the last segment keeps only the parent: \DIR\SUB\file.txt splits into
                // "", DIR, SUB, file.txt and yields \DIR\SUB followed by NUL; empty segments from
                // leading or doubled backslashes are skipped.
                var s = Encoding.GetEncoding(866).GetString(_pack, offset, Len_p).Split('\\');
                for (int i = 0; i < s.Length - 1; i++)
                {
                    if (s[i] != "")
                    {
                        Path += "\\" + s[i];
                    }
                }
                Path += '\0';                
            }
            else if (cmd == SDCardHeader.Cmd.RenameObj || cmd == SDCardHeader.Cmd.CopyFile)
            {
                // Only the text after the first NUL is cut down to its parent directory; with no
                // NUL in the payload Path stays unset.
                var s = Encoding.GetEncoding(866).GetString(_pack, offset, Len_p).Split('\0');
                if (s.Length > 1)
                {
                    s = s[1].Split('\\');
                    for (int i = 0; i < s.Length - 1; i++)
                    {
                        if (s[i] != "")
                        {
                            Path += "\\" + s[i];
                        }
                    }
                    Path += '\0';
                }
            }
            else
            {
                Path = Encoding.GetEncoding(866).GetString(_pack, offset, Len_p);
            }
            offset += Len_p;
            byte[] headerFiles = new byte[LenHeaderFiles];
            Array.Copy(_pack, offset, headerFiles, 0, LenHeaderFiles);
            ParseHeaderFiles(headerFiles);
            offset += LenHeaderFiles;
            if (Objects == 0) return;
            byte[] byteFiles = new byte[13];
            SDFiles sdFile = null;
            // The loop ends once Objects records are read or the packet is used up, so a packet
            // holding fewer records ends with a shorter list and no message.
            do
            {
                // A truncated record or name ends parsing with an error box. Records already read
                // stay in SDFilesList. The name length is bytes 9-12 of the record.
                if (offset + 13 > _pack.Length || offset + 13 + BitConverter.ToUInt32(_pack, offset + 9) > _pack.Length)
                {
                    MessageBox.Show("Приняты неккоректные данные!", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                Array.Copy(_pack, offset, byteFiles, 0, 13);
                sdFile = new SDFiles(byteFiles);
                offset += 13;

                sdFile.Fn = (Encoding.GetEncoding(866).GetString(_pack, offset, (Int32)sdFile.L_fname));
                offset += (Int32)sdFile.L_fname;
                SDFilesList.Add(sdFile);
            }
            while ((SDFilesList.Count != Objects) && (offset < _pack.Length));
        }
        /// <summary>
        /// Offsets: request id 0, packet number 1-2, terminator 3, result 4, position 5-8, length
        /// 9-10, request code 11-14, path length 15-16; any other array length leaves the fields
        /// unchanged.
        /// </summary>
        private void ParseHeader(byte[] header)
        {
            if (header.Length == LenHeader)
            {
                ID_Q = header[0];
                Npp = BitConverter.ToUInt16(header, 1);
                Terminator = header[3];
                Result = header[4];
                Pos = BitConverter.ToUInt32(header, 5);
                Len = BitConverter.ToUInt16(header, 9);
                Req = BitConverter.ToUInt32(header, 11);
                Len_p = BitConverter.ToUInt16(header, 15);
            }
        }

        /// <summary>
        /// Five unsigned 32-bit totals in the order objects, files, bytes, directories, free bytes;
        /// a wrong-length array leaves them unchanged.
        /// </summary>
        private void ParseHeaderFiles(byte[] headerFiles)
        {
            if (headerFiles.Length == LenHeaderFiles)
            {
                Objects = BitConverter.ToUInt32(headerFiles, 0);
                Files = BitConverter.ToUInt32(headerFiles, 4);
                Bytes = BitConverter.ToUInt32(headerFiles, 8);
                Dirs = BitConverter.ToUInt32(headerFiles, 12);
                Freebytes = BitConverter.ToUInt32(headerFiles, 16);
            }
        }
    }
}
