// Stand-in for the sibling interface Ixvera.IFace.Renderobjects, which can't be had here. It holds
// only what src/ uses: the brokers interface, and the page number settings that
// UncategorizedSettings.PageNumbers carries, with their marshaller.
using System.IO;
using Ixvera.Proglibs.Ipc2;

namespace Ixvera.IFace.Renderobjects
{
    /// <summary>
    /// The brokers of this interface.
    /// </summary>
    public interface IInterfaceBrokers
    {
    }

    /// <summary>
    /// Settings for page numbers label. The field is nullable and null means not set.
    /// </summary>
    public class PageNumberSettings
    {
        /// <summary>
        /// Whether label is set
        /// </summary>
        public bool HasLabel
        {
            get {
                return Label != null;
            }
        }
        public string Label { get; set; }

        public PageNumberSettings() {
        }

        public PageNumberSettings( PageNumberSettings orig )
        {
            Label = orig.Label;
        }

        public override int GetHashCode()
        {
            var res = 0;
            if( Label != null ) res ^= Label.GetHashCode();
            return res;
        }

        public override bool Equals( object obj ) {
            return obj is PageNumberSettings && this == (PageNumberSettings) obj;
        }

        public static bool operator==( PageNumberSettings lhs, PageNumberSettings rhs )
        {
            if( (object)lhs == (object)rhs )
                return true;
            if( (object)lhs == null || (object)rhs == null )
                return false;
            return lhs.Label == rhs.Label;
        }

        public static bool operator!=( PageNumberSettings lhs, PageNumberSettings rhs ) {
            return !(lhs==rhs);
        }

        public override string ToString()
        {
            var sb = new System.Text.StringBuilder();
            sb.Append("PageNumberSettings");
            if( Label != null ) { sb.Append("; label="); sb.Append(Label); } else { sb.Append("; label='none'"); }
            return sb.ToString();
        }
    }

    /// <summary>
    /// Binary encoding of PageNumberSettings: a presence byte for Label and, when set, the string.
    /// </summary>
    public static class PageNumberSettingsMarshaller
    {
        public static int SizeOf(PageNumberSettings value) {
            return 1 + (value.Label == null ? 0 : StringMarshaller.SizeOf(value.Label));
        }

        public static void Encode( BinaryWriter toSend, PageNumberSettings item, ConnectionHandler ch, IInterfaceBrokers brokers ) {
            var Label = item.Label;
            toSend.Write(Label != null);
            if (Label != null) {
                StringMarshaller.Encode( toSend, Label, ch );
            }
        }

        public static PageNumberSettings Decode( BinaryReader data, ConnectionHandler ch, IInterfaceBrokers brokers ) {
            var res = new PageNumberSettings();
            if( data.ReadBoolean() )
            {
                res.Label = StringMarshaller.Decode( data, ch );
            }
            return res;
        }
    }
}
