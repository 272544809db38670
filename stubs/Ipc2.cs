// Stand-in for the maker's IPC runtime Ixvera.Proglibs.Ipc2, which can't be had here. It holds
// only the members that src/ calls: the connection handler it hands on, and the marshallers of
// the plain types, which write and read the values with BinaryWriter and BinaryReader.
using System.IO;
using System.Text;

namespace Ixvera.Proglibs.Ipc2
{
    /// <summary>
    /// The connection a message travels on. The marshallers only hand it on.
    /// </summary>
    public class ConnectionHandler
    {
    }

    /// <summary>
    /// Writes and reads an int as a 4-byte Int32.
    /// </summary>
    public static class IntMarshaller
    {
        public static int SizeOf(int value)
        {
            return 4;
        }

        public static void Encode(BinaryWriter toSend, int value, ConnectionHandler ch)
        {
            toSend.Write(value);
        }

        public static int Decode(BinaryReader data, ConnectionHandler ch)
        {
            return data.ReadInt32();
        }
    }

    /// <summary>
    /// Writes and reads a bool as one byte.
    /// </summary>
    public static class BoolMarshaller
    {
        public static int SizeOf(bool value)
        {
            return 1;
        }

        public static void Encode(BinaryWriter toSend, bool value, ConnectionHandler ch)
        {
            toSend.Write(value);
        }

        public static bool Decode(BinaryReader data, ConnectionHandler ch)
        {
            return data.ReadBoolean();
        }
    }

    /// <summary>
    /// Writes a string as its UTF-8 byte count, a 4-byte Int32, followed by those bytes.
    /// </summary>
    public static class StringMarshaller
    {
        public static int SizeOf(string value)
        {
            return 4 + Encoding.UTF8.GetByteCount(value);
        }

        public static void Encode(BinaryWriter toSend, string value, ConnectionHandler ch)
        {
            byte[] bytes = Encoding.UTF8.GetBytes(value);
            toSend.Write(bytes.Length);
            toSend.Write(bytes);
        }

        public static string Decode(BinaryReader data, ConnectionHandler ch)
        {
            int length = data.ReadInt32();
            byte[] bytes = data.ReadBytes(length);
            // ReadBytes returns fewer bytes at the end of the stream instead of throwing.
            if (bytes.Length != length)
            {
                throw new EndOfStreamException();
            }
            return Encoding.UTF8.GetString(bytes);
        }
    }
}
