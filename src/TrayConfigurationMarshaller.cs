/*
 * Converts a TrayConfiguration to and from a binary stream as the tray ID followed by its media
 * settings. Neither member gets a presence flag, because both are required.
 */
using System.IO;
using Ixvera.Proglibs.Dus;
using Ixvera.Proglibs.Ipc2;

namespace Ixvera.IFace.Ticketsettingsi
{
    /// <summary>
    /// Marshaller for TrayConfiguration.
    /// </summary>
    public static class TrayConfigurationMarshaller
    {
        /// <summary>
        /// Size used for marshalling
        /// </summary>
        public static int SizeOf(TrayConfiguration value)
        {
            int size = 0;
            size += IntMarshaller.SizeOf(value.TrayId);
            // No flag byte is counted here, which matches Encode writing Media without one.
            size += MediaSettingsMarshaller.SizeOf(value.Media);

            return size;
        }
        /// <summary>
        /// Encode function. Marshals the object into a stream.
        /// </summary>
        public static void Encode(BinaryWriter toSend, TrayConfiguration item, ConnectionHandler ch, IInterfaceBrokers brokers)
        {
            IntMarshaller.Encode(toSend, item.TrayId, ch);
            MediaSettings privateMedia = item.Media;
            // Media is required, so a null value is reported through Dus.Assert before encoding
            // rather than being written as absent.
            Dus.Assert(privateMedia != null, "Marshalling error: Non-optional element 'item.Media' in struct 'TrayConfiguration' is null!", "DUS", "C:\\agent01\\_work\\5\\b\\Release_x64\\interfaces\\InterMediates\\ticketsettingsi.ifcodegen\\generated\\cs2\\ticketsettingsi\\csharp2\\src\\TrayConfigurationMarshaller.cs", 34, "Encode");
            MediaSettingsMarshaller.Encode(toSend, privateMedia, ch, brokers);
        }

        /// <summary>
        /// Decode function. Unmarshals the object from a stream.
        /// </summary>
        public static TrayConfiguration Decode(BinaryReader data, ConnectionHandler ch, IInterfaceBrokers brokers)
        {
            // Object initializers run in the order they are written, so TrayId is read before
            // Media, the same order Encode wrote them.
            return new TrayConfiguration() { 
                TrayId = IntMarshaller.Decode(data, ch), 
                Media = MediaSettingsMarshaller.Decode(data, ch, brokers), 
            };
        }
    }
}
