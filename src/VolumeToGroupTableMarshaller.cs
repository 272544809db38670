/*
 * Sends a VolumeToGroupTable as its int value in four little-endian bytes, so SizeOf returns the
 * fixed size 4.
 */
using System.IO;
using Ixvera.Proglibs.Ipc2;

namespace Ixvera.IFace.Ticketsettingsi
{
    public static class VolumeToGroupTableMarshaller
    {

        public static int SizeOf(VolumeToGroupTable value)
        {
            return 4;
        }

        public static void Encode(BinaryWriter toSend, VolumeToGroupTable value, ConnectionHandler ch)
        {
            toSend.Write((int)value);
        }

        public static VolumeToGroupTable Decode(BinaryReader data, ConnectionHandler ch)
        {
            // Any int read is cast as it stands, even one outside 0 to 2.
            return (VolumeToGroupTable)data.ReadInt32();
        }

    }
}
