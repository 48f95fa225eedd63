namespace ELRAVEXProtocolV7
{
    /// <summary>
    /// One fragment of a file transfer: Len_W bytes of Data_W from offset Pos_W of the file, Term_W
    /// 129 when more follow and 128 for the last.
    /// </summary>
    public class FragmentFile
    {
        public byte[] Data_W;
        public int Pos_W { get; set; }
        public int Len_W { get; set; }
        public int Term_W { get; set; }

        public FragmentFile(int pos, int len, int term)
        {
            Data_W = new byte[len];
            Pos_W = pos;
            Len_W = len;
            Term_W = term;
        }
    }
}
