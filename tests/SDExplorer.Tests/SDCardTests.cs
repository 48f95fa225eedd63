/*
 * Builds card replies in the byte layout the parsers expect and checks what ListingDir, DirInfo,
 * SDCardHeader and Rem_Acs_Err read from them. Reply's output goes straight to the ListingDir
 * constructor. The header and error tests instead place fields at fixed offsets in raw PackV7
 * data.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Packet;
using SDCard;
using Xunit;

namespace SDExplorer.Tests
{
    /// <summary>
    /// The first commit's card-reply parsers on reply bytes laid out as DESIGN.md gives them.
    /// </summary>
    public class SDCardTests
    {
        /// <summary>
        /// Reply data from offset 11: command (big-endian), path length, path, totals, records.
        /// </summary>
        internal static byte[] Reply(SDCardHeader.Cmd cmd, string path, params (string name, uint size, byte attrib)[] entries)
        {
            // Reversing BitConverter's little-endian bytes writes the command big-endian, ahead of
            // the little-endian path length.
            var bytes = new List<byte>(Enumerable.Reverse(BitConverter.GetBytes((int)cmd)));
            // Code page 866 is single-byte, so Cyrillic names such as Папка take one byte per
            // letter and the written length counts bytes.
            var pathBytes = Encoding.GetEncoding(866).GetBytes(path);
            bytes.AddRange(BitConverter.GetBytes((ushort)pathBytes.Length));
            bytes.AddRange(pathBytes);
            // The entry count, three zero words, then 1000, which ListingDir reports as Freebytes.
            foreach (var n in new uint[] { (uint)entries.Length, 0, 0, 0, 1000 })
                bytes.AddRange(BitConverter.GetBytes(n));
            foreach (var e in entries)
            {
                var name = Encoding.GetEncoding(866).GetBytes(e.name);
                bytes.AddRange(BitConverter.GetBytes(e.size));
                // Every record gets the same FAT date: (2025 - 1980) << 9 | 3 << 5 | 15 = 23151,
                // read back as 15 March 2025.
                bytes.AddRange(BitConverter.GetBytes((ushort)23151));
                // FAT time stores seconds halved, so 15 here reads back as 10:30:30.
                bytes.AddRange(BitConverter.GetBytes((ushort)(10 << 11 | 30 << 5 | 15)));
                bytes.Add(e.attrib);
                bytes.AddRange(BitConverter.GetBytes((uint)name.Length));
                bytes.AddRange(name);
            }
            return bytes.ToArray();
        }

        [Fact]
        public void ListingKeepsThePathAndReadsEveryRecord()
        {
            var listing = new ListingDir(Reply(SDCardHeader.Cmd.ListingDir, "\\DOCS", ("Папка", 0, 0x10), ("a.txt", 5, 0x20)));

            Assert.Equal("\\DOCS", listing.Path);
            Assert.Equal(2u, listing.Objects);
            Assert.Equal(1000u, listing.Freebytes);
            Assert.Equal(new[] { "Папка", "a.txt" }, listing.SDFilesList.Select(f => f.Fn));
            Assert.Equal(DirInfo.FAttribute.DIRECTORY, listing.SDFilesList[0].FAttrib);
            Assert.Equal(5u, listing.SDFilesList[1].FSize);
        }

        [Theory]
        [InlineData(SDCardHeader.Cmd.CreateDir)]
        [InlineData(SDCardHeader.Cmd.DeleteObj)]
        [InlineData(SDCardHeader.Cmd.WritingFile)]
        public void ObjectRepliesListTheFolderOfTheEchoedPathWithNulLast(SDCardHeader.Cmd cmd)
        {
            // The echoed path names a file; the listing path is its folder with a NUL appended,
            // and no records follow.
            var listing = new ListingDir(Reply(cmd, "\\A\\B\\f.txt\0"));

            Assert.Equal("\\A\\B\0", listing.Path);
            Assert.Empty(listing.SDFilesList);
        }

        [Theory]
        [InlineData(SDCardHeader.Cmd.RenameObj)]
        [InlineData(SDCardHeader.Cmd.CopyFile)]
        public void RenameAndCopyListTheFolderOfTheSecondName(SDCardHeader.Cmd cmd)
        {
            // The path holds two NUL-terminated names, and the listing takes the folder of the
            // second.
            Assert.Equal("\\B\0", new ListingDir(Reply(cmd, "\\A\\f.txt\0\\B\\g.txt\0")).Path);
        }

        [Theory]
        [InlineData(10)] // inside the second record
        [InlineData(2)] // inside the second name
        public void ATruncatedRecordKeepsTheRecordsReadBefore(int cut)
        {
            // The second record ends with 4 name-length bytes and the 5 bytes of b.txt. Cutting 10
            // bytes stops inside its fixed fields, and cutting 2 leaves 3 name bytes.
            var data = Reply(SDCardHeader.Cmd.ListingDir, "\\", ("a.txt", 1, 0x20), ("b.txt", 2, 0x20));
            ListingDir listing = null;

            // AnsweringMessageBoxes closes the box the parser shows for the cut and returns its
            // text.
            var messages = TestPaths.AnsweringMessageBoxes(() => listing = new ListingDir(data.Take(data.Length - cut).ToArray()));

            Assert.Single(messages);
            Assert.Equal(new[] { "a.txt" }, listing.SDFilesList.Select(f => f.Fn));
        }

        [Fact]
        public void FilesGiveFatDateTimeNameAndExtension()
        {
            var file = new ListingDir(Reply(SDCardHeader.Cmd.ListingDir, "\\", ("a.b.txt", 1, 0x20))).SDFilesList[0];

            Assert.Equal(new DateTime(2025, 3, 15), file.GetDate());
            Assert.Equal(new DateTime(1980, 1, 1, 10, 30, 30), file.GetTime());
            // For a.b.txt the name is ab, without the inner dot, and the extension is the part
            // after the last dot.
            Assert.Equal("ab", file.Name);
            Assert.Equal("txt", file.Extention);
            // Setting Fn changes both parts; a name with no dot gives an empty extension.
            file.Fn = "README";
            Assert.Equal("README", file.Name);
            Assert.Equal("", file.Extention);
        }

        [Fact]
        public void DirInfoBuildsThePathFromItsLevels()
        {
            // A new DirInfo stands at the root, level 0; AddLevel appends one backslash-separated
            // folder and RemoveLevel takes it off.
            var dir = new DirInfo();
            Assert.Equal("\\", dir.GetCurDir);
            Assert.Equal(0, dir.LevelDir);

            dir.AddLevel("A");
            dir.AddLevel("B");
            Assert.Equal("\\A\\B", dir.GetCurDir);
            Assert.Equal(2, dir.LevelDir);
            Assert.Equal("B", dir.GetCurFile);

            dir.RemoveLevel();
            Assert.Equal("\\A", dir.GetCurDir);
        }

        [Fact]
        public void HeaderReadsTheFileSizeAfterThePath()
        {
            // Path length 4 sits at offset 15, so the path fills bytes 17 to 20 and the 4-byte
            // file size starts at 21.
            var data = new byte[17 + 4 + 4];
            BitConverter.GetBytes((ushort)4).CopyTo(data, 15);
            BitConverter.GetBytes(123456).CopyTo(data, 21);

            Assert.Equal(123456, new SDCardHeader(new PackV7 { Data = data }).GetFSize);
            // Data of 18 bytes is too short to hold the size, and GetFSize reads 0.
            Assert.Equal(0, new SDCardHeader(new PackV7 { Data = new byte[18] }).GetFSize);
        }

        [Fact]
        public void ShortErrorDataIsNotParsed()
        {
            Assert.False(new Rem_Acs_Err(new PackV7 { Data = new byte[20] }).isParse);

            var data = new byte[42];
            // FResult is the byte at offset 19, and Note is the 16 space-padded bytes from offset
            // 26, which is why the test trims it.
            data[19] = 4;
            Encoding.ASCII.GetBytes("no file         ").CopyTo(data, 26);
            var error = new Rem_Acs_Err(new PackV7 { Data = data });
            Assert.True(error.isParse);
            Assert.Equal(4, error.FResult);
            Assert.Equal("no file", error.Note.Trim());
        }
    }
}
