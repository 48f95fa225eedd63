/*
 * Copies the fixed header of a read-file packet into the inherited fields, at the same offsets as
 * ListingDir's 17-byte layout, request code and path length included.
 */
using System;

namespace SDCard
{
    public class SDCardReadFile : SDCard
    {
        Packet.PackV7SDCard pack = new Packet.PackV7SDCard();

        public SDCardReadFile(Packet.PackV7SDCard _pack)
        {
            pack = _pack;
            ID_Q = pack.Data[0];
            Npp = BitConverter.ToUInt16(pack.Data, 1);
            Terminator = pack.Data[3];
            Result = pack.Data[4];
            Pos = BitConverter.ToUInt32(pack.Data, 5);
            Len = BitConverter.ToUInt16(pack.Data, 9);
            Req = BitConverter.ToUInt32(pack.Data, 11);
            Len_p = BitConverter.ToUInt16(pack.Data, 15);
        }

    }
}
