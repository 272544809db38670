/*
 * Serializes a List<TrayConfiguration> as a four-byte count and then each tray in list order
 * through TrayConfigurationMarshaller. Decode reads the count and then exactly that many elements,
 * so both sides depend on this layout.
 */
using System.IO;
using System.Collections.Generic;
using Ixvera.Proglibs.Ipc2;

namespace Ixvera.IFace.Ticketsettingsi
{
    public static class TraysConfigurationListMarshaller
    {
        
        public static int SizeOf(System.Collections.Generic.List<TrayConfiguration> value)
        {
            // Starts at 4 for the count prefix. An empty list sizes to 4, and each element adds
            // what TrayConfigurationMarshaller.SizeOf reports.
            int sizeOfValue = 4;
            foreach (var item in value)
            {
                sizeOfValue += TrayConfigurationMarshaller.SizeOf(item);
            }
            return sizeOfValue;
        }
        
        public static void Encode(BinaryWriter toSend, System.Collections.Generic.List<TrayConfiguration> traysConfigurationList, ConnectionHandler ch, IInterfaceBrokers brokers)
        {
            // A snapshot is encoded so the written count matches the elements that follow, even if
            // the caller's list changes meanwhile.
            System.Collections.Generic.List<TrayConfiguration> traysConfigurationListCopy = new System.Collections.Generic.List<TrayConfiguration>(traysConfigurationList);
            toSend.Write(traysConfigurationListCopy.Count);
            foreach (TrayConfiguration traysConfigurationListX in traysConfigurationListCopy)
            {
                TrayConfigurationMarshaller.Encode(toSend, traysConfigurationListX, ch, brokers);
            }
        }
        
        public static System.Collections.Generic.List<TrayConfiguration> Decode(BinaryReader data, ConnectionHandler ch, IInterfaceBrokers brokers)
        {
            int traysConfigurationListCount = data.ReadInt32();
            // The read count presizes the list. A negative value throws from the List constructor.
            System.Collections.Generic.List<TrayConfiguration> traysConfigurationList = new System.Collections.Generic.List<TrayConfiguration>(traysConfigurationListCount);
            for (int i = 0; i < traysConfigurationListCount; i++)
            {
                traysConfigurationList.Add(TrayConfigurationMarshaller.Decode(data, ch, brokers));
            }
            return traysConfigurationList;
        }
        
    }
}
