/*
 * Converts a TicketSettings object, and the many enums the settings types draw on, to and from a
 * binary stream for the Ipc2 connection layer. TicketSettingsMarshaller walks the ticket's
 * eighteen optional fields in one fixed order. It writes a one-byte presence flag before each
 * field and hands each present value to the marshaller for that field's type, including the
 * TicketOriginMarshaller and DestinationMarshaller defined below. SizeOf, Encode and Decode each
 * repeat that same order, so the byte count, the writer and the reader stay in step only while all
 * three field lists match. Each enum marshaller carries its value as a fixed 4-byte integer, with
 * no range check in either direction.
 */
using System.IO;
using System.Collections.Generic;

using Ixvera.Proglibs.Ipc2;

namespace Ixvera.IFace.Ticketsettingsi
{
    /// <summary>
    /// Every field of TicketSettings is optional on the wire. A false flag byte stands for null, or
    /// for a Nullable without a value, and nothing follows it; a true flag is followed by the
    /// field's own encoding. Any field that is added, removed or moved must be changed the same way
    /// in SizeOf, Encode and Decode, and both ends of the connection must agree, because the stream
    /// carries no field names or tags to resynchronise on.
    /// </summary>
    public static class TicketSettingsMarshaller
    {
        /// <summary>
        /// Sums one byte for each presence flag, the single byte BinaryWriter writes for a bool,
        /// plus the nested size of each field that Encode would write a payload for. With every
        /// field null the result is 18. With only Destination set it is 18 + 4 = 22, since
        /// DestinationMarshaller.SizeOf returns 4.
        /// </summary>
        public static int SizeOf(TicketSettings value)
        {
            // Each term adds the field's size only under the same null or HasValue test that
            // Encode applies to that field; the two tests must stay identical field for field or
            // the count drifts from the bytes written.
            return 0
            + 1 + (value.Hostname == null ? 0 : StringMarshaller.SizeOf(value.Hostname))
            + 1 + (value.Username == null ? 0 : StringMarshaller.SizeOf(value.Username))
            + 1 + (value.Filename == null ? 0 : StringMarshaller.SizeOf(value.Filename))
            + 1 + (value.JobName == null ? 0 : StringMarshaller.SizeOf(value.JobName))
            + 1 + (!value.RunLength.HasValue ? 0 : IntMarshaller.SizeOf(value.RunLength.Value))
            + 1 + (value.QueueName == null ? 0 : StringMarshaller.SizeOf(value.QueueName))
            + 1 + (value.SubmitterDocId == null ? 0 : StringMarshaller.SizeOf(value.SubmitterDocId))
            + 1 + (value.DocboxName == null ? 0 : StringMarshaller.SizeOf(value.DocboxName))
            + 1 + (!value.Destination.HasValue ? 0 : DestinationMarshaller.SizeOf(value.Destination.Value))
            + 1 + (!value.TicketOrigin.HasValue ? 0 : TicketOriginMarshaller.SizeOf(value.TicketOrigin.Value))
            + 1 + (value.AccountId == null ? 0 : StringMarshaller.SizeOf(value.AccountId))
            + 1 + (value.AgentName == null ? 0 : StringMarshaller.SizeOf(value.AgentName))
            + 1 + (value.AgentVersion == null ? 0 : StringMarshaller.SizeOf(value.AgentVersion))
            + 1 + (value.Media == null ? 0 : MediaSettingsMarshaller.SizeOf(value.Media))
            + 1 + (value.Finishing == null ? 0 : FinishingSettingsMarshaller.SizeOf(value.Finishing))
            + 1 + (value.Misc == null ? 0 : UncategorizedSettingsMarshaller.SizeOf(value.Misc))
            + 1 + (value.PageProgram == null ? 0 : PageRangesListMarshaller.SizeOf(value.PageProgram))
            + 1 + (value.TrayToMediaMapping == null ? 0 : TraysConfigurationListMarshaller.SizeOf(value.TrayToMediaMapping));
        }

        /// <summary>
        /// Writes the fields in the order SizeOf counts them and Decode reads them. ch is passed to
        /// every nested call, while brokers goes only to the class and list marshallers from Media
        /// onward; the string, int and enum calls take ch alone.
        /// </summary>
        public static void Encode(BinaryWriter toSend, TicketSettings item, ConnectionHandler ch, IInterfaceBrokers brokers)
        {
            // Each property is read once into a local, so the flag and the payload written after
            // it come from the same read of the property.
            string Hostname = item.Hostname;
            // BinaryWriter.Write(bool) emits one byte, 1 when the field is present and 0 when it
            // is null; this is the byte Decode consumes with ReadBoolean and SizeOf counts as 1.
            toSend.Write(Hostname != null);
            if (Hostname != null)
            {
                StringMarshaller.Encode(toSend, Hostname, ch);
            }

            string Username = item.Username;
            toSend.Write(Username != null);
            if (Username != null)
            {
                StringMarshaller.Encode(toSend, Username, ch);
            }

            string Filename = item.Filename;
            toSend.Write(Filename != null);
            if (Filename != null)
            {
                StringMarshaller.Encode(toSend, Filename, ch);
            }

            string JobName = item.JobName;
            toSend.Write(JobName != null);
            if (JobName != null)
            {
                StringMarshaller.Encode(toSend, JobName, ch);
            }

            // For the int? field the flag is HasValue and the payload is the unwrapped int, so 0
            // and unset remain distinguishable: the first writes flag 1 and then the number, the
            // second writes flag 0 alone.
            int? RunLength = item.RunLength;
            toSend.Write(RunLength.HasValue);
            if (RunLength.HasValue)
            {
                IntMarshaller.Encode(toSend, RunLength.Value, ch);
            }

            string QueueName = item.QueueName;
            toSend.Write(QueueName != null);
            if (QueueName != null)
            {
                StringMarshaller.Encode(toSend, QueueName, ch);
            }

            string SubmitterDocId = item.SubmitterDocId;
            toSend.Write(SubmitterDocId != null);
            if (SubmitterDocId != null)
            {
                StringMarshaller.Encode(toSend, SubmitterDocId, ch);
            }

            string DocboxName = item.DocboxName;
            toSend.Write(DocboxName != null);
            if (DocboxName != null)
            {
                StringMarshaller.Encode(toSend, DocboxName, ch);
            }

            // Destination and TicketOrigin are nullable enums; when present, their payload is the
            // 4-byte integer written by the enum marshallers below, so each costs 1 + 4 = 5 bytes
            // in total.
            Destination? Destination = item.Destination;
            toSend.Write(Destination.HasValue);
            if (Destination.HasValue)
            {
                DestinationMarshaller.Encode(toSend, Destination.Value, ch);
            }

            TicketOrigin? TicketOrigin = item.TicketOrigin;
            toSend.Write(TicketOrigin.HasValue);
            if (TicketOrigin.HasValue)
            {
                TicketOriginMarshaller.Encode(toSend, TicketOrigin.Value, ch);
            }

            string AccountId = item.AccountId;
            toSend.Write(AccountId != null);
            if (AccountId != null)
            {
                StringMarshaller.Encode(toSend, AccountId, ch);
            }

            string AgentName = item.AgentName;
            toSend.Write(AgentName != null);
            if (AgentName != null)
            {
                StringMarshaller.Encode(toSend, AgentName, ch);
            }

            string AgentVersion = item.AgentVersion;
            toSend.Write(AgentVersion != null);
            if (AgentVersion != null)
            {
                StringMarshaller.Encode(toSend, AgentVersion, ch);
            }

            // From here on the fields are reference types with their own marshallers, which also
            // receive brokers. Their encoding follows the flag directly, with no length prefix at
            // this level, so the reader has to consume exactly what these write.
            MediaSettings Media = item.Media;
            toSend.Write(Media != null);
            if (Media != null)
            {
                MediaSettingsMarshaller.Encode(toSend, Media, ch, brokers);
            }

            FinishingSettings Finishing = item.Finishing;
            toSend.Write(Finishing != null);
            if (Finishing != null)
            {
                FinishingSettingsMarshaller.Encode(toSend, Finishing, ch, brokers);
            }

            UncategorizedSettings Misc = item.Misc;
            toSend.Write(Misc != null);
            if (Misc != null)
            {
                UncategorizedSettingsMarshaller.Encode(toSend, Misc, ch, brokers);
            }

            // List fields go through the list marshaller as a whole. A null list writes flag 0 and
            // never reaches that marshaller, while an empty list writes flag 1 and then whatever
            // the list marshaller emits, so null and empty stay distinct on the wire.
            System.Collections.Generic.List<PageRangeSettings> PageProgram = item.PageProgram;
            toSend.Write(PageProgram != null);
            if (PageProgram != null)
            {
                PageRangesListMarshaller.Encode(toSend, PageProgram, ch, brokers);
            }

            // A field added after this one must also be added after the matching entries in SizeOf
            // and Decode. A Decode without the new field returns after the eighteenth field and
            // leaves the extra bytes unread in the stream.
            System.Collections.Generic.List<TrayConfiguration> TrayToMediaMapping = item.TrayToMediaMapping;
            toSend.Write(TrayToMediaMapping != null);
            if (TrayToMediaMapping != null)
            {
                TraysConfigurationListMarshaller.Encode(toSend, TrayToMediaMapping, ch, brokers);
            }
        }

        /// <summary>
        /// Rebuilds a TicketSettings by reading one flag byte per field, in Encode's order, and
        /// decoding the payload only when that flag is true. Fields whose flag is false are never
        /// assigned, so they keep whatever the TicketSettings constructor leaves in them. If the
        /// stream ends early, BinaryReader throws EndOfStreamException partway through, and the
        /// partly filled object is not returned.
        /// </summary>
        public static TicketSettings Decode(BinaryReader data, ConnectionHandler ch, IInterfaceBrokers brokers)
        {
            // A new TicketSettings is created on each call, so no two decoded tickets share a
            // top-level object.
            TicketSettings value = new TicketSettings();

            // ReadBoolean treats any nonzero byte as true. Because the payloads are not framed, a
            // flag misread here shifts every later field.
            if(data.ReadBoolean())
            {
                value.Hostname = StringMarshaller.Decode(data, ch);
            }

            if(data.ReadBoolean())
            {
                value.Username = StringMarshaller.Decode(data, ch);
            }

            if(data.ReadBoolean())
            {
                value.Filename = StringMarshaller.Decode(data, ch);
            }

            if(data.ReadBoolean())
            {
                value.JobName = StringMarshaller.Decode(data, ch);
            }

            if(data.ReadBoolean())
            {
                // Whether RunLength is set is decided by the flag, not by the number, so a sent 0
                // still arrives as a set RunLength.
                value.RunLength = IntMarshaller.Decode(data, ch);
            }

            if(data.ReadBoolean())
            {
                value.QueueName = StringMarshaller.Decode(data, ch);
            }

            if(data.ReadBoolean())
            {
                value.SubmitterDocId = StringMarshaller.Decode(data, ch);
            }

            if(data.ReadBoolean())
            {
                value.DocboxName = StringMarshaller.Decode(data, ch);
            }

            if(data.ReadBoolean())
            {
                // The enum marshallers cast the integer they read straight to the enum, so a
                // number with no named member arrives as that raw value instead of failing here.
                value.Destination = DestinationMarshaller.Decode(data, ch);
            }

            if(data.ReadBoolean())
            {
                value.TicketOrigin = TicketOriginMarshaller.Decode(data, ch);
            }

            if(data.ReadBoolean())
            {
                value.AccountId = StringMarshaller.Decode(data, ch);
            }

            if(data.ReadBoolean())
            {
                value.AgentName = StringMarshaller.Decode(data, ch);
            }

            if(data.ReadBoolean())
            {
                value.AgentVersion = StringMarshaller.Decode(data, ch);
            }

            if(data.ReadBoolean())
            {
                // The last five fields decode through marshallers that take brokers as well as ch,
                // matching the calls Encode makes for the same fields.
                value.Media = MediaSettingsMarshaller.Decode(data, ch, brokers);
            }

            if(data.ReadBoolean())
            {
                value.Finishing = FinishingSettingsMarshaller.Decode(data, ch, brokers);
            }

            if(data.ReadBoolean())
            {
                value.Misc = UncategorizedSettingsMarshaller.Decode(data, ch, brokers);
            }

            if(data.ReadBoolean())
            {
                // A false flag leaves PageProgram unassigned, while a true flag stores whatever
                // the list marshaller returns, even for zero entries; the two cases are not
                // merged.
                value.PageProgram = PageRangesListMarshaller.Decode(data, ch, brokers);
            }

            if(data.ReadBoolean())
            {
                value.TrayToMediaMapping = TraysConfigurationListMarshaller.Decode(data, ch, brokers);
            }

            return value;
        }
    }

    /// <summary>
    /// Every enum marshalled in this file goes over the wire as its integer value through a 4-byte
    /// Int32. The numbers are the protocol, so an existing member must keep its value; new members
    /// need new values.
    /// </summary>
    public static class FormatMarshaller
    {
        public static int SizeOf(Format value)
        {
            // The result is a constant, not a measurement: it is 4 for every input, which matches
            // the count ReadInt32 consumes in Decode.
            return 4;
        }

        public static void Encode(BinaryWriter toSend, Format value, ConnectionHandler ch)
        {
            // BinaryWriter stores the int little-endian, so a value of 3 goes out as the bytes 03
            // 00 00 00 whatever the host's byte order.
            toSend.Write((int)value);
        }

        public static Format Decode(BinaryReader data, ConnectionHandler ch)
        {
            // The cast does not check the integer against Format's named members. A received 99
            // with no matching member comes back as (Format)99, and any check is left to the
            // caller.
            return (Format)data.ReadInt32();
        }
    }

    /// <summary>
    /// SizeOf, Encode and Decode must keep agreeing on 4 bytes; otherwise whatever follows this
    /// value in a stream would be read from the wrong offset.
    /// </summary>
    public static class FeedEdgeMarshaller
    {
        public static int SizeOf(FeedEdge value)
        {
            return 4;
        }

        public static void Encode(BinaryWriter toSend, FeedEdge value, ConnectionHandler ch)
        {
            toSend.Write((int)value);
        }

        public static FeedEdge Decode(BinaryReader data, ConnectionHandler ch)
        {
            // Reads exactly four bytes, and throws EndOfStreamException if fewer remain.
            return (FeedEdge)data.ReadInt32();
        }
    }

    /// <summary>
    /// When ActionPoint is backed by int, Decode(Encode(x)) returns x for any value, including
    /// values outside the declared members, because both casts keep the integer unchanged.
    /// </summary>
    public static class ActionPointMarshaller
    {
        public static int SizeOf(ActionPoint value)
        {
            return 4;
        }

        public static void Encode(BinaryWriter toSend, ActionPoint value, ConnectionHandler ch)
        {
            toSend.Write((int)value);
        }

        public static ActionPoint Decode(BinaryReader data, ConnectionHandler ch)
        {
            return (ActionPoint)data.ReadInt32();
        }
    }

    public static class GlueBindingMarshaller
    {
        public static int SizeOf(GlueBinding value)
        {
            return 4;
        }

        public static void Encode(BinaryWriter toSend, GlueBinding value, ConnectionHandler ch)
        {
            toSend.Write((int)value);
        }

        public static GlueBinding Decode(BinaryReader data, ConnectionHandler ch)
        {
            return (GlueBinding)data.ReadInt32();
        }
    }

    public static class StapleDetailsMarshaller
    {
        public static int SizeOf(StapleDetails value)
        {
            return 4;
        }

        public static void Encode(BinaryWriter toSend, StapleDetails value, ConnectionHandler ch)
        {
            toSend.Write((int)value);
        }

        public static StapleDetails Decode(BinaryReader data, ConnectionHandler ch)
        {
            return (StapleDetails)data.ReadInt32();
        }
    }

    /// <summary>
    /// Only the integer is sent, so renaming a member leaves the bytes unchanged, while giving a
    /// member a different number changes what the other side decodes.
    /// </summary>
    public static class MediaTypeMarshaller
    {
        public static int SizeOf(MediaType value)
        {
            return 4;
        }

        public static void Encode(BinaryWriter toSend, MediaType value, ConnectionHandler ch)
        {
            toSend.Write((int)value);
        }

        public static MediaType Decode(BinaryReader data, ConnectionHandler ch)
        {
            return (MediaType)data.ReadInt32();
        }
    }

    public static class OrientationMarshaller
    {
        public static int SizeOf(Orientation value)
        {
            return 4;
        }

        public static void Encode(BinaryWriter toSend, Orientation value, ConnectionHandler ch)
        {
            toSend.Write((int)value);
        }

        public static Orientation Decode(BinaryReader data, ConnectionHandler ch)
        {
            return (Orientation)data.ReadInt32();
        }
    }

    /// <summary>
    /// Negative values survive too: Write(int) emits two's-complement bytes, so -1 goes out as FF
    /// FF FF FF and ReadInt32 turns it back into -1.
    /// </summary>
    public static class EmulationMarshaller
    {
        public static int SizeOf(Emulation value)
        {
            return 4;
        }

        public static void Encode(BinaryWriter toSend, Emulation value, ConnectionHandler ch)
        {
            toSend.Write((int)value);
        }

        public static Emulation Decode(BinaryReader data, ConnectionHandler ch)
        {
            return (Emulation)data.ReadInt32();
        }
    }

    /// <summary>
    /// TicketSettingsMarshaller calls this for its TicketOrigin field only after writing a true
    /// flag byte, so a present origin occupies 1 + 4 = 5 bytes of the ticket.
    /// </summary>
    public static class TicketOriginMarshaller
    {
        public static int SizeOf(TicketOrigin value)
        {
            return 4;
        }

        public static void Encode(BinaryWriter toSend, TicketOrigin value, ConnectionHandler ch)
        {
            toSend.Write((int)value);
        }

        public static TicketOrigin Decode(BinaryReader data, ConnectionHandler ch)
        {
            // It is called only after the ticket's flag byte reads true; it is not given that flag
            // and never reads one itself.
            return (TicketOrigin)data.ReadInt32();
        }
    }

    public static class PriorityMarshaller
    {
        public static int SizeOf(Priority value)
        {
            return 4;
        }

        public static void Encode(BinaryWriter toSend, Priority value, ConnectionHandler ch)
        {
            toSend.Write((int)value);
        }

        public static Priority Decode(BinaryReader data, ConnectionHandler ch)
        {
            return (Priority)data.ReadInt32();
        }
    }

    /// <summary>
    /// SizeOf ignores its argument, so it gives the same answer for default(PrintLayout) as for any
    /// other value.
    /// </summary>
    public static class PrintLayoutMarshaller
    {
        public static int SizeOf(PrintLayout value)
        {
            return 4;
        }

        public static void Encode(BinaryWriter toSend, PrintLayout value, ConnectionHandler ch)
        {
            toSend.Write((int)value);
        }

        public static PrintLayout Decode(BinaryReader data, ConnectionHandler ch)
        {
            return (PrintLayout)data.ReadInt32();
        }
    }

    public static class LayoutDirectionMarshaller
    {
        public static int SizeOf(LayoutDirection value)
        {
            return 4;
        }

        public static void Encode(BinaryWriter toSend, LayoutDirection value, ConnectionHandler ch)
        {
            toSend.Write((int)value);
        }

        public static LayoutDirection Decode(BinaryReader data, ConnectionHandler ch)
        {
            return (LayoutDirection)data.ReadInt32();
        }
    }

    public static class LayoutNUpMarshaller
    {
        public static int SizeOf(LayoutNUp value)
        {
            return 4;
        }

        public static void Encode(BinaryWriter toSend, LayoutNUp value, ConnectionHandler ch)
        {
            toSend.Write((int)value);
        }

        public static LayoutNUp Decode(BinaryReader data, ConnectionHandler ch)
        {
            // A zero read back here yields default(LayoutNUp), which matches a named member only
            // if one is declared with the value 0.
            return (LayoutNUp)data.ReadInt32();
        }
    }

    public static class LayoutSameUpMarshaller
    {
        public static int SizeOf(LayoutSameUp value)
        {
            return 4;
        }

        public static void Encode(BinaryWriter toSend, LayoutSameUp value, ConnectionHandler ch)
        {
            toSend.Write((int)value);
        }

        public static LayoutSameUp Decode(BinaryReader data, ConnectionHandler ch)
        {
            return (LayoutSameUp)data.ReadInt32();
        }
    }

    public static class BookletMarshaller
    {
        public static int SizeOf(Booklet value)
        {
            return 4;
        }

        public static void Encode(BinaryWriter toSend, Booklet value, ConnectionHandler ch)
        {
            toSend.Write((int)value);
        }

        public static Booklet Decode(BinaryReader data, ConnectionHandler ch)
        {
            return (Booklet)data.ReadInt32();
        }
    }

    public static class LeafingEdgeMarshaller
    {
        public static int SizeOf(LeafingEdge value)
        {
            return 4;
        }

        public static void Encode(BinaryWriter toSend, LeafingEdge value, ConnectionHandler ch)
        {
            toSend.Write((int)value);
        }

        public static LeafingEdge Decode(BinaryReader data, ConnectionHandler ch)
        {
            return (LeafingEdge)data.ReadInt32();
        }
    }

    /// <summary>
    /// Encode does no range check either: any value the caller casts into CreepCompensation is
    /// written as it is.
    /// </summary>
    public static class CreepCompensationMarshaller
    {
        public static int SizeOf(CreepCompensation value)
        {
            return 4;
        }

        public static void Encode(BinaryWriter toSend, CreepCompensation value, ConnectionHandler ch)
        {
            toSend.Write((int)value);
        }

        public static CreepCompensation Decode(BinaryReader data, ConnectionHandler ch)
        {
            return (CreepCompensation)data.ReadInt32();
        }
    }

    public static class CoverMarshaller
    {
        public static int SizeOf(Cover value)
        {
            return 4;
        }

        public static void Encode(BinaryWriter toSend, Cover value, ConnectionHandler ch)
        {
            toSend.Write((int)value);
        }

        public static Cover Decode(BinaryReader data, ConnectionHandler ch)
        {
            return (Cover)data.ReadInt32();
        }
    }

    public static class BindingEdgeMarshaller
    {
        public static int SizeOf(BindingEdge value)
        {
            return 4;
        }

        public static void Encode(BinaryWriter toSend, BindingEdge value, ConnectionHandler ch)
        {
            toSend.Write((int)value);
        }

        public static BindingEdge Decode(BinaryReader data, ConnectionHandler ch)
        {
            return (BindingEdge)data.ReadInt32();
        }
    }

    /// <summary>
    /// Two Side values written back to back occupy bytes 0 to 3 and 4 to 7. The second Decode
    /// starts where the first stopped, because each call reads exactly the 4 bytes that SizeOf
    /// reports.
    /// </summary>
    public static class SideMarshaller
    {
        public static int SizeOf(Side value)
        {
            return 4;
        }

        public static void Encode(BinaryWriter toSend, Side value, ConnectionHandler ch)
        {
            toSend.Write((int)value);
        }

        public static Side Decode(BinaryReader data, ConnectionHandler ch)
        {
            return (Side)data.ReadInt32();
        }
    }

    public static class TabTypeMarshaller
    {
        public static int SizeOf(TabType value)
        {
            return 4;
        }

        public static void Encode(BinaryWriter toSend, TabType value, ConnectionHandler ch)
        {
            toSend.Write((int)value);
        }

        public static TabType Decode(BinaryReader data, ConnectionHandler ch)
        {
            return (TabType)data.ReadInt32();
        }
    }

    public static class RotationMarshaller
    {
        public static int SizeOf(Rotation value)
        {
            return 4;
        }

        public static void Encode(BinaryWriter toSend, Rotation value, ConnectionHandler ch)
        {
            toSend.Write((int)value);
        }

        public static Rotation Decode(BinaryReader data, ConnectionHandler ch)
        {
            // The integer is taken as it is; no value is normalised or mapped between the wire and
            // the enum.
            return (Rotation)data.ReadInt32();
        }
    }

    public static class SubsetFlagMarshaller
    {
        public static int SizeOf(SubsetFlag value)
        {
            return 4;
        }

        public static void Encode(BinaryWriter toSend, SubsetFlag value, ConnectionHandler ch)
        {
            toSend.Write((int)value);
        }

        public static SubsetFlag Decode(BinaryReader data, ConnectionHandler ch)
        {
            return (SubsetFlag)data.ReadInt32();
        }
    }

    public static class FatteningEnableMarshaller
    {
        public static int SizeOf(FatteningEnable value)
        {
            return 4;
        }

        public static void Encode(BinaryWriter toSend, FatteningEnable value, ConnectionHandler ch)
        {
            toSend.Write((int)value);
        }

        public static FatteningEnable Decode(BinaryReader data, ConnectionHandler ch)
        {
            return (FatteningEnable)data.ReadInt32();
        }
    }

    public static class MinLineWidthMarshaller
    {
        public static int SizeOf(MinLineWidth value)
        {
            return 4;
        }

        public static void Encode(BinaryWriter toSend, MinLineWidth value, ConnectionHandler ch)
        {
            toSend.Write((int)value);
        }

        public static MinLineWidth Decode(BinaryReader data, ConnectionHandler ch)
        {
            return (MinLineWidth)data.ReadInt32();
        }
    }

    /// <summary>
    /// Because Decode is a plain cast, a receiver that lacks a member the sender has sees no error;
    /// the value arrives as an unnamed integer.
    /// </summary>
    public static class ColorManagementTypeMarshaller
    {
        public static int SizeOf(ColorManagementType value)
        {
            return 4;
        }

        public static void Encode(BinaryWriter toSend, ColorManagementType value, ConnectionHandler ch)
        {
            toSend.Write((int)value);
        }

        public static ColorManagementType Decode(BinaryReader data, ConnectionHandler ch)
        {
            return (ColorManagementType)data.ReadInt32();
        }
    }

    public static class ColorModeMarshaller
    {
        public static int SizeOf(ColorMode value)
        {
            return 4;
        }

        public static void Encode(BinaryWriter toSend, ColorMode value, ConnectionHandler ch)
        {
            toSend.Write((int)value);
        }

        public static ColorMode Decode(BinaryReader data, ConnectionHandler ch)
        {
            return (ColorMode)data.ReadInt32();
        }
    }

    public static class FoldMethodMarshaller
    {
        public static int SizeOf(FoldMethod value)
        {
            return 4;
        }

        public static void Encode(BinaryWriter toSend, FoldMethod value, ConnectionHandler ch)
        {
            toSend.Write((int)value);
        }

        public static FoldMethod Decode(BinaryReader data, ConnectionHandler ch)
        {
            return (FoldMethod)data.ReadInt32();
        }
    }

    public static class FoldPrintSideMarshaller
    {
        public static int SizeOf(FoldPrintSide value)
        {
            return 4;
        }

        public static void Encode(BinaryWriter toSend, FoldPrintSide value, ConnectionHandler ch)
        {
            toSend.Write((int)value);
        }

        public static FoldPrintSide Decode(BinaryReader data, ConnectionHandler ch)
        {
            return (FoldPrintSide)data.ReadInt32();
        }
    }

    /// <summary>
    /// The receiver must read the value with BinaryReader, or with any other little-endian Int32
    /// reader, to recover the same number.
    /// </summary>
    public static class FoldScopeMarshaller
    {
        public static int SizeOf(FoldScope value)
        {
            return 4;
        }

        public static void Encode(BinaryWriter toSend, FoldScope value, ConnectionHandler ch)
        {
            toSend.Write((int)value);
        }

        public static FoldScope Decode(BinaryReader data, ConnectionHandler ch)
        {
            return (FoldScope)data.ReadInt32();
        }
    }

    public static class CreasingMarshaller
    {
        public static int SizeOf(Creasing value)
        {
            return 4;
        }

        public static void Encode(BinaryWriter toSend, Creasing value, ConnectionHandler ch)
        {
            toSend.Write((int)value);
        }

        public static Creasing Decode(BinaryReader data, ConnectionHandler ch)
        {
            return (Creasing)data.ReadInt32();
        }
    }

    public static class PunchMarshaller
    {
        public static int SizeOf(Punch value)
        {
            return 4;
        }

        public static void Encode(BinaryWriter toSend, Punch value, ConnectionHandler ch)
        {
            toSend.Write((int)value);
        }

        public static Punch Decode(BinaryReader data, ConnectionHandler ch)
        {
            return (Punch)data.ReadInt32();
        }
    }

    /// <summary>
    /// The stream carries no tag naming the enum type, so reading these four bytes with another
    /// enum's marshaller also succeeds, but it yields a value of the wrong type.
    /// </summary>
    public static class PunchPositionMarshaller
    {
        public static int SizeOf(PunchPosition value)
        {
            return 4;
        }

        public static void Encode(BinaryWriter toSend, PunchPosition value, ConnectionHandler ch)
        {
            toSend.Write((int)value);
        }

        public static PunchPosition Decode(BinaryReader data, ConnectionHandler ch)
        {
            return (PunchPosition)data.ReadInt32();
        }
    }

    public static class DepositMarshaller
    {
        public static int SizeOf(Deposit value)
        {
            return 4;
        }

        public static void Encode(BinaryWriter toSend, Deposit value, ConnectionHandler ch)
        {
            toSend.Write((int)value);
        }

        public static Deposit Decode(BinaryReader data, ConnectionHandler ch)
        {
            return (Deposit)data.ReadInt32();
        }
    }

    public static class DepositOrderMarshaller
    {
        public static int SizeOf(DepositOrder value)
        {
            return 4;
        }

        public static void Encode(BinaryWriter toSend, DepositOrder value, ConnectionHandler ch)
        {
            toSend.Write((int)value);
        }

        public static DepositOrder Decode(BinaryReader data, ConnectionHandler ch)
        {
            return (DepositOrder)data.ReadInt32();
        }
    }

    public static class HeaderOrientationMarshaller
    {
        public static int SizeOf(HeaderOrientation value)
        {
            return 4;
        }

        public static void Encode(BinaryWriter toSend, HeaderOrientation value, ConnectionHandler ch)
        {
            toSend.Write((int)value);
        }

        public static HeaderOrientation Decode(BinaryReader data, ConnectionHandler ch)
        {
            return (HeaderOrientation)data.ReadInt32();
        }
    }

    public static class Rotate180Marshaller
    {
        public static int SizeOf(Rotate180 value)
        {
            return 4;
        }

        public static void Encode(BinaryWriter toSend, Rotate180 value, ConnectionHandler ch)
        {
            toSend.Write((int)value);
        }

        public static Rotate180 Decode(BinaryReader data, ConnectionHandler ch)
        {
            return (Rotate180)data.ReadInt32();
        }
    }

    /// <summary>
    /// TicketSettingsMarshaller uses this for its Destination field after the presence flag. If
    /// this size changed without the same change to Encode and Decode here, ticket sizes would stop
    /// matching the bytes written.
    /// </summary>
    public static class DestinationMarshaller
    {
        public static int SizeOf(Destination value)
        {
            return 4;
        }

        public static void Encode(BinaryWriter toSend, Destination value, ConnectionHandler ch)
        {
            // Only the value is written; the presence flag before it belongs to the ticket
            // encoder.
            toSend.Write((int)value);
        }

        public static Destination Decode(BinaryReader data, ConnectionHandler ch)
        {
            return (Destination)data.ReadInt32();
        }
    }

    public static class XalignmentMarshaller
    {
        public static int SizeOf(Xalignment value)
        {
            return 4;
        }

        public static void Encode(BinaryWriter toSend, Xalignment value, ConnectionHandler ch)
        {
            toSend.Write((int)value);
        }

        public static Xalignment Decode(BinaryReader data, ConnectionHandler ch)
        {
            return (Xalignment)data.ReadInt32();
        }
    }

    public static class YalignmentMarshaller
    {
        public static int SizeOf(Yalignment value)
        {
            return 4;
        }

        public static void Encode(BinaryWriter toSend, Yalignment value, ConnectionHandler ch)
        {
            toSend.Write((int)value);
        }

        public static Yalignment Decode(BinaryReader data, ConnectionHandler ch)
        {
            return (Yalignment)data.ReadInt32();
        }
    }

    public static class PlexityMarshaller
    {
        public static int SizeOf(Plexity value)
        {
            return 4;
        }

        public static void Encode(BinaryWriter toSend, Plexity value, ConnectionHandler ch)
        {
            toSend.Write((int)value);
        }

        public static Plexity Decode(BinaryReader data, ConnectionHandler ch)
        {
            // ReadInt32 is the only read, so the reader is left positioned just after this value,
            // ready for the next field.
            return (Plexity)data.ReadInt32();
        }
    }

    public static class FitToPageMarshaller
    {
        public static int SizeOf(FitToPage value)
        {
            return 4;
        }

        public static void Encode(BinaryWriter toSend, FitToPage value, ConnectionHandler ch)
        {
            toSend.Write((int)value);
        }

        public static FitToPage Decode(BinaryReader data, ConnectionHandler ch)
        {
            return (FitToPage)data.ReadInt32();
        }
    }

    public static class IncludeInBundleMarshaller
    {
        public static int SizeOf(IncludeInBundle value)
        {
            return 4;
        }

        public static void Encode(BinaryWriter toSend, IncludeInBundle value, ConnectionHandler ch)
        {
            toSend.Write((int)value);
        }

        public static IncludeInBundle Decode(BinaryReader data, ConnectionHandler ch)
        {
            return (IncludeInBundle)data.ReadInt32();
        }
    }

    public static class InsertTypeMarshaller
    {
        public static int SizeOf(InsertType value)
        {
            return 4;
        }

        public static void Encode(BinaryWriter toSend, InsertType value, ConnectionHandler ch)
        {
            toSend.Write((int)value);
        }

        public static InsertType Decode(BinaryReader data, ConnectionHandler ch)
        {
            return (InsertType)data.ReadInt32();
        }
    }

    public static class TrimTypeMarshaller
    {
        public static int SizeOf(TrimType value)
        {
            return 4;
        }

        public static void Encode(BinaryWriter toSend, TrimType value, ConnectionHandler ch)
        {
            toSend.Write((int)value);
        }

        public static TrimType Decode(BinaryReader data, ConnectionHandler ch)
        {
            return (TrimType)data.ReadInt32();
        }
    }

    /// <summary>
    /// TrimWorkflow keeps the same 4-byte contract. If its SizeOf ever returned anything but 4, any
    /// size total built from it would disagree with the four bytes Encode still writes.
    /// </summary>
    public static class TrimWorkflowMarshaller
    {
        public static int SizeOf(TrimWorkflow value)
        {
            return 4;
        }

        public static void Encode(BinaryWriter toSend, TrimWorkflow value, ConnectionHandler ch)
        {
            toSend.Write((int)value);
        }

        public static TrimWorkflow Decode(BinaryReader data, ConnectionHandler ch)
        {
            return (TrimWorkflow)data.ReadInt32();
        }
    }
}
