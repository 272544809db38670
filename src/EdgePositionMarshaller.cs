/*
 * Sends an EdgePosition as its int value in four little-endian bytes, so SizeOf returns the fixed
 * size 4.
 */
using System.IO;
using Ixvera.Proglibs.Ipc2;

namespace Ixvera.IFace.Ticketsettingsi
{
    public static class EdgePositionMarshaller
    {

        public static int SizeOf(EdgePosition value)
        {
            return 4;
        }

        public static void Encode(BinaryWriter toSend, EdgePosition value, ConnectionHandler ch)
        {
            toSend.Write((int)value);
        }

        public static EdgePosition Decode(BinaryReader data, ConnectionHandler ch)
        {
            // Any int read is cast as it stands, even one outside 0 to 3.
            return (EdgePosition)data.ReadInt32();
        }

    }
}
