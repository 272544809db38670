/*
 * Converts PageRangeSettings to and from a binary stream, and predicts the size of the encoded
 * form. The page range type comes first. Then each of the eight optional members follows in
 * declaration order, as a one-byte presence flag and, only when the flag is true, the value
 * itself. SizeOf, Encode and Decode walk the members in that same order, so adding or reordering a
 * member means changing all three together. Nested media, finishing and miscellaneous settings go
 * to their own marshallers, and Encode and Decode pass the connection handler and brokers on to
 * them.
 */
using System.IO;
using Ixvera.Proglibs.Dus;
using Ixvera.Proglibs.Ipc2;

namespace Ixvera.IFace.Ticketsettingsi
{
    /// <summary>
    /// Marshaller for PageRangeSettings.
    /// </summary>
    public static class PageRangeSettingsMarshaller
    {
        /// <summary>
        /// Size used for marshalling
        /// </summary>
        public static int SizeOf(PageRangeSettings value)
        {
            // Adds up the same pieces that Encode writes, so the result matches the bytes
            // produced. The value must not be null, because every member is read from it.
            int size = 0;
            size += SubsetFlagMarshaller.SizeOf(value.PageRangeType);
            // Each optional integer costs one byte for its BinaryWriter bool flag, plus the
            // value's size only when it is present. For example, an unset PageRangeStart adds 1,
            // and a set one adds 1 plus IntMarshaller.SizeOf of its value.
            size += (1 + (!value.PageRangeStart.HasValue ? 0 : IntMarshaller.SizeOf(value.PageRangeStart.Value)));
            size += (1 + (!value.PageRangeEnd.HasValue ? 0 : IntMarshaller.SizeOf(value.PageRangeEnd.Value)));
            size += (1 + (!value.PageCount.HasValue ? 0 : IntMarshaller.SizeOf(value.PageCount.Value)));
            size += (1 + (!value.BundleIndex.HasValue ? 0 : IntMarshaller.SizeOf(value.BundleIndex.Value)));
            size += (1 + (!value.InsertPosition.HasValue ? 0 : IntMarshaller.SizeOf(value.InsertPosition.Value)));
            // Reference members follow the same rule, with null meaning absent. A settings object
            // with no optional member set therefore sizes to the subset flag's size plus 8.
            size += (1 + (value.Media == null ? 0 : MediaSettingsMarshaller.SizeOf(value.Media)));
            size += (1 + (value.Finishing == null ? 0 : FinishingSettingsMarshaller.SizeOf(value.Finishing)));
            size += (1 + (value.Misc == null ? 0 : UncategorizedSettingsMarshaller.SizeOf(value.Misc)));

            // This count includes the flag bytes that Encode always writes, not only the payload.
            return size;
        }
        /// <summary>
        /// Encode function. Marshals the object into a stream.
        /// </summary>
        public static void Encode(BinaryWriter toSend, PageRangeSettings item, ConnectionHandler ch, IInterfaceBrokers brokers)
        {
            // The page range type is a non-nullable value, so it is written without a presence
            // flag and Decode reads it first, also without one.
            SubsetFlagMarshaller.Encode(toSend, item.PageRangeType, ch);
            var privatePageRangeStart = item.PageRangeStart;
            // The flag is written before the value so that the reader knows, on reaching this
            // spot, whether an integer follows.
            toSend.Write(privatePageRangeStart.HasValue);
            if (privatePageRangeStart.HasValue)
            {
                IntMarshaller.Encode(toSend, privatePageRangeStart.Value, ch);
            }
            var privatePageRangeEnd = item.PageRangeEnd;
            toSend.Write(privatePageRangeEnd.HasValue);
            if (privatePageRangeEnd.HasValue)
            {
                IntMarshaller.Encode(toSend, privatePageRangeEnd.Value, ch);
            }
            var privatePageCount = item.PageCount;
            toSend.Write(privatePageCount.HasValue);
            if (privatePageCount.HasValue)
            {
                IntMarshaller.Encode(toSend, privatePageCount.Value, ch);
            }
            var privateBundleIndex = item.BundleIndex;
            toSend.Write(privateBundleIndex.HasValue);
            if (privateBundleIndex.HasValue)
            {
                IntMarshaller.Encode(toSend, privateBundleIndex.Value, ch);
            }
            var privateInsertPosition = item.InsertPosition;
            toSend.Write(privateInsertPosition.HasValue);
            if (privateInsertPosition.HasValue)
            {
                IntMarshaller.Encode(toSend, privateInsertPosition.Value, ch);
            }
            // A null nested setting writes only a false flag, so the nested marshaller is never
            // given null.
            MediaSettings privateMedia = item.Media;
            toSend.Write(privateMedia != null);
            if (privateMedia != null)
            {
                MediaSettingsMarshaller.Encode(toSend, privateMedia, ch, brokers);
            }
            FinishingSettings privateFinishing = item.Finishing;
            toSend.Write(privateFinishing != null);
            if (privateFinishing != null)
            {
                FinishingSettingsMarshaller.Encode(toSend, privateFinishing, ch, brokers);
            }
            UncategorizedSettings privateMisc = item.Misc;
            toSend.Write(privateMisc != null);
            if (privateMisc != null)
            {
                UncategorizedSettingsMarshaller.Encode(toSend, privateMisc, ch, brokers);
            }
        }

        /// <summary>
        /// Decode function. Unmarshals the object from a stream.
        /// </summary>
        public static PageRangeSettings Decode(BinaryReader data, ConnectionHandler ch, IInterfaceBrokers brokers)
        {
            // Starting from a fresh object leaves every absent member at null, so a member whose
            // flag reads false simply stays unset.
            PageRangeSettings answer = new PageRangeSettings();
            answer.PageRangeType = SubsetFlagMarshaller.Decode(data, ch);
            // Each ReadBoolean consumes the presence flag Encode wrote for the next member.
            // Reading members in any other order would take value bytes as flags.
            if (data.ReadBoolean())
            {
                answer.PageRangeStart = IntMarshaller.Decode(data, ch);
            }
            if (data.ReadBoolean())
            {
                answer.PageRangeEnd = IntMarshaller.Decode(data, ch);
            }
            if (data.ReadBoolean())
            {
                answer.PageCount = IntMarshaller.Decode(data, ch);
            }
            if (data.ReadBoolean())
            {
                answer.BundleIndex = IntMarshaller.Decode(data, ch);
            }
            if (data.ReadBoolean())
            {
                answer.InsertPosition = IntMarshaller.Decode(data, ch);
            }
            // Nested settings are decoded by their own marshallers, which are given the brokers
            // just as on the encoding side.
            if (data.ReadBoolean())
            {
                answer.Media = MediaSettingsMarshaller.Decode(data, ch, brokers);
            }
            if (data.ReadBoolean())
            {
                answer.Finishing = FinishingSettingsMarshaller.Decode(data, ch, brokers);
            }
            if (data.ReadBoolean())
            {
                answer.Misc = UncategorizedSettingsMarshaller.Decode(data, ch, brokers);
            }

            // The returned object holds only what the stream carried. Members whose flag was false
            // stay null, so the matching Has properties report false for them.
            return answer;
        }
    }
}
