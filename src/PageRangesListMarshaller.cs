/*
 * Serializes a list of PageRangeSettings as an int count followed by each element in list order.
 * Each element is handed to PageRangeSettingsMarshaller. Decode reads back the same layout, so
 * Encode and Decode must change together.
 */
using System.IO;
using System.Collections.Generic;
using Ixvera.Proglibs.Ipc2;

namespace Ixvera.IFace.Ticketsettingsi
{
    public static class PageRangesListMarshaller
    {
        
        public static int SizeOf(System.Collections.Generic.List<PageRangeSettings> value)
        {
            // The 4 covers the count prefix. An empty list sizes to 4, and each item adds its own
            // size.
            int sizeOfValue = 4;
            foreach (var item in value)
            {
                sizeOfValue += PageRangeSettingsMarshaller.SizeOf(item);
            }
            return sizeOfValue;
        }
        
        public static void Encode(BinaryWriter toSend, System.Collections.Generic.List<PageRangeSettings> pageRangesList, ConnectionHandler ch, IInterfaceBrokers brokers)
        {
            // Writing the count and the elements from one copy keeps them equal even if the
            // caller's list changes meanwhile.
            System.Collections.Generic.List<PageRangeSettings> pageRangesListCopy = new System.Collections.Generic.List<PageRangeSettings>(pageRangesList);
            toSend.Write(pageRangesListCopy.Count);
            foreach (PageRangeSettings pageRangesListX in pageRangesListCopy)
            {
                PageRangeSettingsMarshaller.Encode(toSend, pageRangesListX, ch, brokers);
            }
        }
        
        public static System.Collections.Generic.List<PageRangeSettings> Decode(BinaryReader data, ConnectionHandler ch, IInterfaceBrokers brokers)
        {
            int pageRangesListCount = data.ReadInt32();
            // The capacity comes from the count read. A negative count makes the List constructor
            // throw.
            System.Collections.Generic.List<PageRangeSettings> pageRangesList = new System.Collections.Generic.List<PageRangeSettings>(pageRangesListCount);
            for (int i = 0; i < pageRangesListCount; i++)
            {
                pageRangesList.Add(PageRangeSettingsMarshaller.Decode(data, ch, brokers));
            }
            return pageRangesList;
        }
        
    }
}
