// A caller's part: builds a ticket, sizes it, encodes it, decodes it and compares the two.
using System;
using System.Collections.Generic;
using System.IO;
using Ixvera.IFace.Renderobjects;
using Ixvera.IFace.Ticketsettingsi;
using Ixvera.Proglibs.Ipc2;

var ticket = new TicketSettings
{
    Username = "anna",
    JobName = "Quarterly report",
    QueueName = "colour",
    Media = new MediaSettings { MediaName = "Plain A4", MediaFormat = Format.SizeA4, MediaWeight = 80 },
    Finishing = new FinishingSettings { Collate = true, Punch = Punch.TwoHoles },
    Misc = new UncategorizedSettings { Zoom = 100, PageNumbers = new PageNumberSettings { Label = "Page" } },
    PageProgram = new List<PageRangeSettings>
    {
        new PageRangeSettings { PageRangeType = SubsetFlag.Body, PageRangeStart = 1, PageRangeEnd = 10 },
        new PageRangeSettings { PageRangeType = SubsetFlag.Insert, InsertPosition = 5 },
    },
    TrayToMediaMapping = new List<TrayConfiguration>
    {
        new TrayConfiguration { TrayId = 1, Media = new MediaSettings { MediaFormat = Format.SizeA4 } },
        new TrayConfiguration { TrayId = 2, Media = new MediaSettings { MediaFormat = Format.SizeA3 } },
    },
};

var ch = new ConnectionHandler();
var brokers = new InterfaceBrokers();
// SizeOf is taken before encoding, and the stream starts empty, so stream.Length below equals it
// only when SizeOf and Encode walk the same fields.
int size = TicketSettingsMarshaller.SizeOf(ticket);
var stream = new MemoryStream();
// Disposing a BinaryWriter closes its stream by default, and the rewind and decode below need the
// MemoryStream open.
TicketSettingsMarshaller.Encode(new BinaryWriter(stream), ticket, ch, brokers);
// Without rewinding, Decode's first ReadBoolean finds no data and throws EndOfStreamException.
stream.Position = 0;
TicketSettings decoded = TicketSettingsMarshaller.Decode(new BinaryReader(stream), ch, brokers);

Console.WriteLine($"bytes written: {stream.Length}");
Console.WriteLine($"SizeOf: {size}");
Console.WriteLine($"decoded: {decoded}");
Console.WriteLine($"equals original: {decoded == ticket}");
