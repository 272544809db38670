// Stand-in for the sibling interface Ixvera.IFace.Printqualitysettings, which can't be had here.
// It holds only what src/ uses: the brokers interface, and the enums of the print quality
// settings in UncategorizedSettings with their marshallers, which write the value as a 4-byte
// Int32 like those of src/.
using System.IO;
using Ixvera.Proglibs.Ipc2;

namespace Ixvera.IFace.Printqualitysettings
{
    /// <summary>
    /// The brokers of this interface.
    /// </summary>
    public interface IInterfaceBrokers
    {
    }

    /// <summary>
    /// How black elements are treated: whether black overprints what lies beneath it.
    /// </summary>
    public enum ForceBlackOverprint
    {
        /// <summary> Black knocks out what lies beneath it.
        /// </summary>
        Off,
        /// <summary> Black text overprints.
        /// </summary>
        Text,
        /// <summary> Black text and graphics overprint.
        /// </summary>
        TextAndGraphics
    }

    public static class ForceBlackOverprintMarshaller
    {
        public static int SizeOf(ForceBlackOverprint value)
        {
            return 4;
        }

        public static void Encode(BinaryWriter toSend, ForceBlackOverprint value, ConnectionHandler ch)
        {
            toSend.Write((int)value);
        }

        public static ForceBlackOverprint Decode(BinaryReader data, ConnectionHandler ch)
        {
            return (ForceBlackOverprint)data.ReadInt32();
        }
    }

    /// <summary>
    /// Whether the black point of the source is mapped to that of the output.
    /// </summary>
    public enum BlackpointCompensation
    {
        Off,
        On
    }

    public static class BlackpointCompensationMarshaller
    {
        public static int SizeOf(BlackpointCompensation value)
        {
            return 4;
        }

        public static void Encode(BinaryWriter toSend, BlackpointCompensation value, ConnectionHandler ch)
        {
            toSend.Write((int)value);
        }

        public static BlackpointCompensation Decode(BinaryReader data, ConnectionHandler ch)
        {
            return (BlackpointCompensation)data.ReadInt32();
        }
    }

    /// <summary>
    /// The four ICC rendering intents.
    /// </summary>
    public enum RenderingIntent
    {
        Perceptual,
        RelativeColorimetric,
        Saturation,
        AbsoluteColorimetric
    }

    public static class RenderingIntentMarshaller
    {
        public static int SizeOf(RenderingIntent value)
        {
            return 4;
        }

        public static void Encode(BinaryWriter toSend, RenderingIntent value, ConnectionHandler ch)
        {
            toSend.Write((int)value);
        }

        public static RenderingIntent Decode(BinaryReader data, ConnectionHandler ch)
        {
            return (RenderingIntent)data.ReadInt32();
        }
    }

    /// <summary>
    /// Whether the ticket's rendering intent overrules the one of a profile embedded in the PDL.
    /// </summary>
    public enum OverruleEmbeddedProfileIntent
    {
        /// <summary> The embedded profile's intent is used.
        /// </summary>
        Off,
        /// <summary> The ticket's intent is used.
        /// </summary>
        On
    }

    public static class OverruleEmbeddedProfileIntentMarshaller
    {
        public static int SizeOf(OverruleEmbeddedProfileIntent value)
        {
            return 4;
        }

        public static void Encode(BinaryWriter toSend, OverruleEmbeddedProfileIntent value, ConnectionHandler ch)
        {
            toSend.Write((int)value);
        }

        public static OverruleEmbeddedProfileIntent Decode(BinaryReader data, ConnectionHandler ch)
        {
            return (OverruleEmbeddedProfileIntent)data.ReadInt32();
        }
    }

    /// <summary>
    /// How strongly moire patterns in images are reduced.
    /// </summary>
    public enum ImageMoireReduction
    {
        Off,
        Low,
        High
    }

    public static class ImageMoireReductionMarshaller
    {
        public static int SizeOf(ImageMoireReduction value)
        {
            return 4;
        }

        public static void Encode(BinaryWriter toSend, ImageMoireReduction value, ConnectionHandler ch)
        {
            toSend.Write((int)value);
        }

        public static ImageMoireReduction Decode(BinaryReader data, ConnectionHandler ch)
        {
            return (ImageMoireReduction)data.ReadInt32();
        }
    }
}
