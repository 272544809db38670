/*
 * Exercises the ticket settings marshallers and the value behaviour of the settings types with
 * xUnit. RoundTrip is the core check: it encodes a value, requires SizeOf to equal the bytes
 * written, decodes from those bytes alone and requires every byte to be consumed. Filled uses
 * reflection to give each writable property its own value, and Ticket builds one sample from it
 * that several tests reuse. Ch and Brokers are shared by every marshaller call. Further tests
 * cover deep copying, equality, ToString text, zero and empty values, unknown enum values,
 * truncated input, a null tray medium and negative list counts.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using Ixvera.Proglibs.Ipc2;
using Xunit;

namespace Ixvera.IFace.Ticketsettingsi.Tests;

public class TicketSettingsTests
{
    /// <summary>
    /// One handler and one brokers object are handed to every Encode and Decode, including those of
    /// nested settings.
    /// </summary>
    static readonly ConnectionHandler Ch = new ConnectionHandler();
    static readonly InterfaceBrokers Brokers = new InterfaceBrokers();

    // Sets every settable property to a value of its own, so a field that is dropped, or read
    // into another, shows up as a difference.
    static T Filled<T>(T target, int seed = 0)
    {
        // The seed offsets the counter, so two objects filled with different seeds carry different
        // values.
        int i = seed;
        foreach (PropertyInfo p in typeof(T).GetProperties().Where(p => p.CanWrite))
        {
            i++;
            // Nullable properties such as int? are matched by their underlying type. Properties of
            // any other type are left untouched.
            Type t = Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType;
            // Values come from the property's position. With seed 0 the third writable property
            // gets 21, and a string property in second place gets "s2".
            if (t == typeof(int)) p.SetValue(target, i * 7);
            else if (t == typeof(bool)) p.SetValue(target, i % 2 == 0);
            else if (t == typeof(string)) p.SetValue(target, "s" + i);
            else if (t.IsEnum) p.SetValue(target, Enum.ToObject(t, i % Enum.GetValues(t).Length));
            else if (t == typeof(Renderobjects.PageNumberSettings)) p.SetValue(target, new Renderobjects.PageNumberSettings { Label = "Seite " + i });
        }
        // The enum branch takes i modulo the member count, so the number always lies between zero
        // and the count minus one.
        return target;
    }

    /// <summary>
    /// Each call builds a fresh ticket, so a test that changes or reorders its copy does not affect
    /// the ticket it compares against.
    /// </summary>
    static TicketSettings Ticket()
    {
        return new TicketSettings
        {
            Hostname = "host",
            JobName = "Prüfdruck – 日本",
            RunLength = 3,
            Destination = Destination.Ap,
            TicketOrigin = TicketOrigin.Xjt,
            Media = Filled(new MediaSettings()),
            Finishing = Filled(new FinishingSettings()),
            Misc = Filled(new UncategorizedSettings()),
            PageProgram = new List<PageRangeSettings> { Filled(new PageRangeSettings(), 1), new PageRangeSettings { PageRangeType = SubsetFlag.Insert, PageCount = 2 } },
            TrayToMediaMapping = new List<TrayConfiguration> { new TrayConfiguration { TrayId = 1 }, new TrayConfiguration { TrayId = 2, Media = Filled(new MediaSettings(), 3) } },
        };
    }

    // Encodes value, checks that SizeOf matches the bytes written and that Decode reads exactly
    // those bytes, and returns the decoded value with the bytes.
    static (T Decoded, byte[] Bytes) RoundTrip<T>(T value, Func<T, int> sizeOf, Action<BinaryWriter, T, ConnectionHandler, IInterfaceBrokers> encode, Func<BinaryReader, ConnectionHandler, IInterfaceBrokers, T> decode)
    {
        // The bytes are copied out with ToArray so that decoding works on exactly what Encode
        // wrote and nothing more.
        var stream = new MemoryStream();
        encode(new BinaryWriter(stream), value, Ch, Brokers);
        byte[] bytes = stream.ToArray();
        // Catches any field whose size is counted differently from how it is written.
        Assert.Equal(bytes.Length, sizeOf(value));
        // A fresh stream starts at position 0, so after decoding its Position equals the number of
        // bytes Decode consumed.
        var reader = new MemoryStream(bytes);
        T decoded = decode(new BinaryReader(reader), Ch, Brokers);
        // Decode must read every byte and no more; reading short would leave a misaligned stream
        // for whatever follows.
        Assert.Equal(bytes.Length, reader.Position);
        return (decoded, bytes);
    }

    [Fact]
    public void WholeTicketRoundTrips()
    {
        TicketSettings ticket = Ticket();
        var (decoded, _) = RoundTrip(ticket, TicketSettingsMarshaller.SizeOf, TicketSettingsMarshaller.Encode, TicketSettingsMarshaller.Decode);
        Assert.True(decoded == ticket);
        // The job name mixes umlaut, dash and CJK characters, each several UTF-8 bytes long. This
        // checks that the length prefix counts bytes, not characters.
        Assert.Equal("Prüfdruck – 日本", decoded.JobName);
        // "Seite 18" assumes PageNumbers is the eighteenth writable property that GetProperties
        // returns for UncategorizedSettings.
        Assert.Equal("Seite 18", decoded.Misc.PageNumbers.Label);
    }

    [Fact]
    public void CopyIsDeepAndEqual()
    {
        TicketSettings ticket = Ticket();
        var copy = new TicketSettings(ticket);
        Assert.True(copy == ticket);
        Assert.True(copy.Equals(ticket));
        Assert.Equal(ticket.GetHashCode(), copy.GetHashCode());

        // Each change reaches one level deeper: a nested object, a nested object's nested object,
        // a list item, the list itself and a tray item.
        copy.Media.MediaName = "other";
        copy.Misc.PageNumbers.Label = "other";
        copy.PageProgram[0].PageCount = 99;
        copy.PageProgram.Add(new PageRangeSettings());
        copy.TrayToMediaMapping[0].TrayId = 9;
        Assert.Equal("s2", ticket.Media.MediaName);
        Assert.Equal("Seite 18", ticket.Misc.PageNumbers.Label);
        // 35 is 5 × 7. With seed 1 the counter reaches 5 at the fourth writable property of
        // PageRangeSettings, which must be PageCount.
        Assert.Equal(35, ticket.PageProgram[0].PageCount);
        Assert.Equal(2, ticket.PageProgram.Count);
        Assert.Equal(1, ticket.TrayToMediaMapping[0].TrayId);
    }

    [Fact]
    public void ComparisonSeesNestedPartsListsAndOrder()
    {
        var nested = new TicketSettings(Ticket());
        nested.Finishing.TrimHeight = 1;
        Assert.True(nested != Ticket());

        // A null list and an empty list compare as different.
        Assert.False(new TicketSettings() == new TicketSettings { PageProgram = new List<PageRangeSettings>() });

        var reordered = new TicketSettings(Ticket());
        reordered.PageProgram.Reverse();
        // Reversing two distinct ranges makes the tickets unequal, so lists are compared in order.
        Assert.True(reordered != Ticket());
    }

    [Fact]
    public void ToStringNamesEveryFieldAndEmbedsNestedSettings()
    {
        // An unset field prints as name='none', whatever its type.
        Assert.Equal("TicketSettings; hostname='none'; username='none'; filename='none'; job_name='none'; run_length='none'; queue_name='none'; submitter_doc_id='none'; docbox_name='none'; destination='none'; ticket_origin='none'; account_id='none'; agent_name='none'; agent_version='none'; media='none'; finishing='none'; misc='none'; page_program='none'; tray_to_media_mapping='none'", new TicketSettings().ToString());

        TicketSettings ticket = Ticket();
        string text = ticket.ToString();
        Assert.Contains("; hostname=host; username='none';", text);
        Assert.Contains("; run_length=3;", text);
        Assert.Contains("; destination=Ap; ticket_origin=Xjt;", text);
        // Nested settings appear through their own ToString, embedded in the ticket's text.
        Assert.Contains("; media=" + ticket.Media + "; finishing=" + ticket.Finishing + "; misc=" + ticket.Misc + ";", text);
        Assert.Contains("; page_numbers=PageNumberSettings; label=Seite 18;", text);
    }

    [Fact]
    public void MediaSettingsKeepZeroFalseAndEmptyAsSet()
    {
        Assert.Equal(16, MediaSettingsMarshaller.SizeOf(new MediaSettings()));
        MediaSettings filled = Filled(new MediaSettings());
        Assert.True(RoundTrip(filled, MediaSettingsMarshaller.SizeOf, MediaSettingsMarshaller.Encode, MediaSettingsMarshaller.Decode).Item1 == filled);

        var zero = new MediaSettings { MediaWeight = 0, Oriented = false, MediaName = "" };
        // Has* reports whether a value was assigned, so zero, false and "" still count as set.
        Assert.True(zero.HasMediaWeight && zero.HasOriented && zero.HasMediaName);
        Assert.True(zero != new MediaSettings());
        var (decoded, bytes) = RoundTrip(zero, MediaSettingsMarshaller.SizeOf, MediaSettingsMarshaller.Encode, MediaSettingsMarshaller.Decode);
        // 25 bytes are the 16 of an empty MediaSettings plus 4 for the Int32 weight, 4 for the
        // empty name's length prefix with no bytes after it, and 1 for the bool.
        Assert.Equal(16 + 4 + 4 + 1, bytes.Length);
        Assert.True(decoded == zero);
        Assert.True(decoded.HasMediaWeight && decoded.HasOriented && decoded.HasMediaName);
    }

    [Fact]
    public void FinishingSettingsRoundTrip()
    {
        Assert.Equal(25, FinishingSettingsMarshaller.SizeOf(new FinishingSettings()));
        FinishingSettings filled = Filled(new FinishingSettings());
        Assert.True(RoundTrip(filled, FinishingSettingsMarshaller.SizeOf, FinishingSettingsMarshaller.Encode, FinishingSettingsMarshaller.Decode).Item1 == filled);
    }

    [Fact]
    public void UncategorizedSettingsRoundTripWithPageNumbers()
    {
        Assert.Equal(112, UncategorizedSettingsMarshaller.SizeOf(new UncategorizedSettings()));
        UncategorizedSettings filled = Filled(new UncategorizedSettings());
        UncategorizedSettings decoded = RoundTrip(filled, UncategorizedSettingsMarshaller.SizeOf, UncategorizedSettingsMarshaller.Encode, UncategorizedSettingsMarshaller.Decode).Item1;
        Assert.True(decoded == filled);
        Assert.Equal("Seite 18", decoded.PageNumbers.Label);
    }

    [Fact]
    public void PageRangesRoundTripInOrder()
    {
        // PageRangeType has no presence byte: 4 bytes for it, then eight flags.
        Assert.Equal(12, PageRangeSettingsMarshaller.SizeOf(new PageRangeSettings()));
        PageRangeSettings filled = Filled(new PageRangeSettings());
        Assert.True(RoundTrip(filled, PageRangeSettingsMarshaller.SizeOf, PageRangeSettingsMarshaller.Encode, PageRangeSettingsMarshaller.Decode).Item1 == filled);

        // An empty list encodes as four zero bytes, a count of 0 with no items after it.
        Assert.Equal(new byte[4], RoundTrip(new List<PageRangeSettings>(), PageRangesListMarshaller.SizeOf, PageRangesListMarshaller.Encode, PageRangesListMarshaller.Decode).Bytes);
        List<PageRangeSettings> ranges = Ticket().PageProgram;
        // Assert.Equal compares the lists element by element in order, using each item's Equals.
        Assert.Equal(ranges, RoundTrip(ranges, PageRangesListMarshaller.SizeOf, PageRangesListMarshaller.Encode, PageRangesListMarshaller.Decode).Item1);
    }

    [Fact]
    public void TraysRoundTripInOrderWithDuplicates()
    {
        var tray = new TrayConfiguration { TrayId = 4, Media = Filled(new MediaSettings()) };
        var (decoded, bytes) = RoundTrip(tray, TrayConfigurationMarshaller.SizeOf, TrayConfigurationMarshaller.Encode, TrayConfigurationMarshaller.Decode);
        Assert.True(decoded == tray);
        Assert.Equal(4 + MediaSettingsMarshaller.SizeOf(tray.Media), bytes.Length);

        // A copy of the first tray makes two equal items. Both must come back, so duplicates are
        // neither merged nor dropped.
        var trays = new List<TrayConfiguration> { tray, new TrayConfiguration { TrayId = 5 }, new TrayConfiguration(tray) };
        Assert.Equal(trays, RoundTrip(trays, TraysConfigurationListMarshaller.SizeOf, TraysConfigurationListMarshaller.Encode, TraysConfigurationListMarshaller.Decode).Item1);
    }

    [Fact]
    public void EnumTravelsAsFourBytesAndUnknownValuesDecode()
    {
        var stream = new MemoryStream();
        // The cast stores 99 even if no member has that number; it is written as a raw Int32 and
        // decoded unchanged.
        FormatMarshaller.Encode(new BinaryWriter(stream), (Format)99, Ch);
        Assert.Equal(4, stream.Length);
        Assert.Equal(4, FormatMarshaller.SizeOf((Format)99));
        stream.Position = 0;
        Assert.Equal((Format)99, FormatMarshaller.Decode(new BinaryReader(stream), Ch));
    }

    [Fact]
    public void OneBrokerObjectServesAllThreeInterfaces()
    {
        // This one object is what Ch's partner Brokers passes to marshallers of three namespaces,
        // so it must implement each of their broker interfaces.
        Assert.IsAssignableFrom<IInterfaceBrokers>(Brokers);
        Assert.IsAssignableFrom<Printqualitysettings.IInterfaceBrokers>(Brokers);
        Assert.IsAssignableFrom<Renderobjects.IInterfaceBrokers>(Brokers);
    }

    [Fact]
    public void DecodeOfTruncatedStreamThrowsEndOfStream()
    {
        byte[] bytes = RoundTrip(Ticket(), TicketSettingsMarshaller.SizeOf, TicketSettingsMarshaller.Encode, TicketSettingsMarshaller.Decode).Bytes;
        // Every proper prefix must fail, from the empty stream up to one byte short of the end.
        for (int length = 0; length < bytes.Length; length++)
        {
            // This constructor exposes only the first length bytes of the array.
            var reader = new BinaryReader(new MemoryStream(bytes, 0, length));
            Assert.Throws<EndOfStreamException>(() => TicketSettingsMarshaller.Decode(reader, Ch, Brokers));
        }
    }

    [Fact]
    public void TrayWithoutMediaIsRefusedBeforeMediaIsWritten()
    {
        var stream = new MemoryStream();
        Exception refused = Assert.ThrowsAny<Exception>(() => TrayConfigurationMarshaller.Encode(new BinaryWriter(stream), new TrayConfiguration { TrayId = 1, Media = null }, Ch, Brokers));
        Assert.Contains("'item.Media'", refused.Message);
        // Four bytes were written, the TrayId, so the check on Media runs after the id is written
        // and before any medium bytes.
        Assert.Equal(4, stream.Length);
    }

    [Fact]
    public void NegativeListCountFailsDecode()
    {
        // -1 encodes as four 0xFF bytes in either byte order, so BitConverter's machine byte order
        // does not matter here.
        byte[] minusOne = BitConverter.GetBytes(-1);
        Assert.Throws<ArgumentOutOfRangeException>(() => PageRangesListMarshaller.Decode(new BinaryReader(new MemoryStream(minusOne)), Ch, Brokers));
        Assert.Throws<ArgumentOutOfRangeException>(() => TraysConfigurationListMarshaller.Decode(new BinaryReader(new MemoryStream(minusOne)), Ch, Brokers));
    }
}
