/*
 * Holds a set of optional print-media settings and converts them to and from a binary stream.
 * MediaSettings keeps sixteen nullable properties, where null means "not set", and gives them
 * value equality, a hash and a readable dump. MediaSettingsMarshaller writes each property in one
 * fixed order as a presence flag followed, if the flag is true, by the value from that property's
 * type marshaller. Decode reads the flags back in the same order, and SizeOf counts the same flags
 * and payloads. Encode, Decode and SizeOf must therefore list the properties identically; adding
 * or reordering a property in one of them means changing all three. InterfaceBrokers is an empty
 * class that satisfies all three broker interfaces at once.
 */
using Ixvera.Proglibs.Ipc2;
using Ixvera.IFace.Printqualitysettings;
using Ixvera.IFace.Renderobjects;
namespace Ixvera.IFace.Ticketsettingsi
{
    /// <summary>
    /// The brokers of this interface, which include those of the print quality and render object
    /// interfaces, so the marshallers here can hand them on to those interfaces' marshallers.
    /// </summary>
    public interface IInterfaceBrokers : Printqualitysettings.IInterfaceBrokers, Renderobjects.IInterfaceBrokers {
    }

    /// <summary>
    /// Holds no state and adds no members, so one instance can be passed wherever this interface's
    /// brokers or the print quality or render object brokers are expected.
    /// </summary>
    public class InterfaceBrokers : IInterfaceBrokers, Printqualitysettings.IInterfaceBrokers, Renderobjects.IInterfaceBrokers {
      #region constructors
      /// <summary>
      /// Does nothing; the class has no fields to set up.
      /// </summary>
      public InterfaceBrokers()
      {
      }


      #endregion constructors
    } // class InterfaceBrokers

    /// <summary>
    /// Every setting is nullable, and null is the only "unset" value; each Has property only tests
    /// for null, so assigning null is how a caller clears a setting.
    /// </summary>
    public class MediaSettings {
    
        /// <summary>
        /// Whether media type is set
        /// </summary>
        public bool HasMediaType
        {
            get {
                // True for any assigned enum value, including the enum's default, because only
                // null counts as unset.
                return MediaType != null;
            }
        }
        public MediaType? MediaType { get; set; }
        
        /// <summary>
        /// Whether media name is set
        /// </summary>
        public bool HasMediaName
        {
            get {
                // An empty string counts as set here; only a null name reads as absent.
                return MediaName != null;
            }
        }
        public string MediaName { get; set; }
        
        /// <summary>
        /// Whether media color is set
        /// </summary>
        public bool HasMediaColor
        {
            get {
                return MediaColor != null;
            }
        }
        public string MediaColor { get; set; }
        
        /// <summary>
        /// Whether media weight is set
        /// </summary>
        public bool HasMediaWeight
        {
            get {
                // A weight of 0 counts as set, since the test is only against null.
                return MediaWeight != null;
            }
        }
        public int? MediaWeight { get; set; }
        
        /// <summary>
        /// Whether MediaPunchCount is set
        /// </summary>
        public bool HasMediaPunchCount
        {
            get {
                return MediaPunchCount != null;
            }
        }
        public int? MediaPunchCount { get; set; }
        
        /// <summary>
        /// Whether the media cycle length is set
        /// </summary>
        public bool HasMediaCycleLength
        {
            get {
                return MediaCycleLength != null;
            }
        }
        public int? MediaCycleLength { get; set; }
        
        /// <summary>
        /// Whether media description is set
        /// </summary>
        public bool HasMediaDescription
        {
            get {
                return MediaDescription != null;
            }
        }
        public string MediaDescription { get; set; }
        
        /// <summary>
        /// Whether oriented is set
        /// </summary>
        public bool HasOriented
        {
            get {
                // Reports whether the flag was given at all, not its value: Oriented = false still
                // makes HasOriented true.
                return Oriented != null;
            }
        }
        public bool? Oriented { get; set; }
        
        /// <summary>
        /// Whether tab_type is set
        /// </summary>
        public bool HasTabType
        {
            get {
                return TabType != null;
            }
        }
        public TabType? TabType { get; set; }
        
        /// <summary>
        /// Whether insert is set
        /// </summary>
        public bool HasInsert
        {
            get {
                // As with Oriented, an explicit false counts as set.
                return Insert != null;
            }
        }
        public bool? Insert { get; set; }
        
        /// <summary>
        /// Whether MediaSizeHeight is set
        /// </summary>
        public bool HasMediaSizeHeight
        {
            get {
                // Height and width are tracked separately, so one can be set without the other.
                return MediaSizeHeight != null;
            }
        }
        public int? MediaSizeHeight { get; set; }
        
        /// <summary>
        /// Whether MediaSizeWidth is set
        /// </summary>
        public bool HasMediaSizeWidth
        {
            get {
                return MediaSizeWidth != null;
            }
        }
        public int? MediaSizeWidth { get; set; }
        
        /// <summary>
        /// Whether media_orientation is set
        /// </summary>
        public bool HasMediaOrientation
        {
            get {
                return MediaOrientation != null;
            }
        }
        public Orientation? MediaOrientation { get; set; }
        
        /// <summary>
        /// Whether media_format is set
        /// </summary>
        public bool HasMediaFormat
        {
            get {
                return MediaFormat != null;
            }
        }
        public Format? MediaFormat { get; set; }
        
        /// <summary>
        /// Whether media_position is set
        /// </summary>
        public bool HasMediaPosition
        {
            get {
                return MediaPosition != null;
            }
        }
        public int? MediaPosition { get; set; }
        
        /// <summary>
        /// Whether preferred_feed_edge is set
        /// </summary>
        public bool HasPreferredFeedEdge
        {
            get {
                return PreferredFeedEdge != null;
            }
        }
        public FeedEdge? PreferredFeedEdge { get; set; }
    
        /// <summary>
        /// Leaves all sixteen properties null, so every Has property is false and ToString shows
        /// 'none' for each.
        /// </summary>
        public MediaSettings() {
        }
        /// <summary>
        /// Copies all sixteen properties; strings are immutable and the rest are nullable value
        /// types, so the copy shares nothing mutable with orig. A null orig throws
        /// NullReferenceException on the first read. A new property must be added here as well, or
        /// copies will silently lose it.
        /// </summary>
        public MediaSettings( Ixvera.IFace.Ticketsettingsi.MediaSettings orig )
        {
            MediaType = orig.MediaType;
            MediaName = orig.MediaName;
            MediaColor = orig.MediaColor;
            MediaWeight = orig.MediaWeight;
            MediaPunchCount = orig.MediaPunchCount;
            MediaCycleLength = orig.MediaCycleLength;
            MediaDescription = orig.MediaDescription;
            Oriented = orig.Oriented;
            TabType = orig.TabType;
            Insert = orig.Insert;
            MediaSizeHeight = orig.MediaSizeHeight;
            MediaSizeWidth = orig.MediaSizeWidth;
            MediaOrientation = orig.MediaOrientation;
            MediaFormat = orig.MediaFormat;
            MediaPosition = orig.MediaPosition;
            PreferredFeedEdge = orig.PreferredFeedEdge;
        }
    
        /// <summary>
        /// XORs together the hashes of the set properties, so unset properties add nothing and an
        /// empty object hashes to 0. It hashes the same sixteen properties that == compares, so
        /// equal objects get equal hashes. Collisions follow from XOR: with MediaWeight = 5 and
        /// MediaPosition = 5, the Int32 hashes 5 ^ 5 give 0, the same as an empty object.
        /// </summary>
        public override int GetHashCode()
        {
            var res = 0;
              if( MediaType !=null ) res ^= MediaType.GetHashCode();
              if( MediaName !=null ) res ^= MediaName.GetHashCode();
              if( MediaColor !=null ) res ^= MediaColor.GetHashCode();
              if( MediaWeight !=null ) res ^= MediaWeight.GetHashCode();
              if( MediaPunchCount !=null ) res ^= MediaPunchCount.GetHashCode();
              if( MediaCycleLength !=null ) res ^= MediaCycleLength.GetHashCode();
              if( MediaDescription !=null ) res ^= MediaDescription.GetHashCode();
              if( Oriented !=null ) res ^= Oriented.GetHashCode();
              if( TabType !=null ) res ^= TabType.GetHashCode();
              if( Insert !=null ) res ^= Insert.GetHashCode();
              if( MediaSizeHeight !=null ) res ^= MediaSizeHeight.GetHashCode();
              if( MediaSizeWidth !=null ) res ^= MediaSizeWidth.GetHashCode();
              if( MediaOrientation !=null ) res ^= MediaOrientation.GetHashCode();
              if( MediaFormat !=null ) res ^= MediaFormat.GetHashCode();
              if( MediaPosition !=null ) res ^= MediaPosition.GetHashCode();
              if( PreferredFeedEdge !=null ) res ^= PreferredFeedEdge.GetHashCode();
            return res;
        }
    
        /// <summary>
        /// Delegates to the == operator, so a null argument or an object of another type gives
        /// false.
        /// </summary>
        public override bool Equals( object obj ) {
            return obj is MediaSettings && this == (MediaSettings) obj;
        }
    
        public static bool operator==( MediaSettings lhs, MediaSettings rhs ) 
        {
            // Covers the same instance and the case where both sides are null, which then counts
            // as equal.
            if( (object)lhs == (object)rhs )
                return true;
        
            // Exactly one side is null here, since the check above handled both.
            if( (object)lhs == null || (object)rhs == null )
                return false;
        
            // Compares property by property with lifted == on the nullables and ordinal string ==.
            // Null equals only null, so a MediaWeight of null and a MediaWeight of 0 make two
            // objects unequal.
            return 
              true
&& lhs.MediaType == rhs.MediaType 
&& lhs.MediaName == rhs.MediaName 
&& lhs.MediaColor == rhs.MediaColor 
&& lhs.MediaWeight == rhs.MediaWeight 
&& lhs.MediaPunchCount == rhs.MediaPunchCount 
&& lhs.MediaCycleLength == rhs.MediaCycleLength 
&& lhs.MediaDescription == rhs.MediaDescription 
&& lhs.Oriented == rhs.Oriented 
&& lhs.TabType == rhs.TabType 
&& lhs.Insert == rhs.Insert 
&& lhs.MediaSizeHeight == rhs.MediaSizeHeight 
&& lhs.MediaSizeWidth == rhs.MediaSizeWidth 
&& lhs.MediaOrientation == rhs.MediaOrientation 
&& lhs.MediaFormat == rhs.MediaFormat 
&& lhs.MediaPosition == rhs.MediaPosition 
&& lhs.PreferredFeedEdge == rhs.PreferredFeedEdge 
    ;
        }
    
        /// <summary>
        /// Defined through == so the two operators can never disagree.
        /// </summary>
        public static bool operator!=( MediaSettings lhs, MediaSettings rhs ) {
            return !(lhs==rhs);
        }
    
        /// <summary>
        /// Builds "MediaSettings" followed by "; key=value" for each property in wire order,
        /// writing 'none' for null values. With only MediaWeight = 80 set, the output begins
        /// "MediaSettings; media_type='none'; media_name='none'; media_color='none';
        /// media_weight=80". An empty MediaName prints "media_name=" with nothing after it, which
        /// distinguishes it from 'none'.
        /// </summary>
        public override string ToString()
        {
            var sb = new System.Text.StringBuilder();
            
            sb.Append("MediaSettings");
            
              if( MediaType != null ) { sb.Append("; media_type="); sb.Append(MediaType.ToString()); } else { sb.Append("; media_type='none'"); };
              if( MediaName != null ) { sb.Append("; media_name="); sb.Append(MediaName.ToString()); } else { sb.Append("; media_name='none'"); };
              if( MediaColor != null ) { sb.Append("; media_color="); sb.Append(MediaColor.ToString()); } else { sb.Append("; media_color='none'"); };
              if( MediaWeight != null ) { sb.Append("; media_weight="); sb.Append(MediaWeight.ToString()); } else { sb.Append("; media_weight='none'"); };
              if( MediaPunchCount != null ) { sb.Append("; media_punch_count="); sb.Append(MediaPunchCount.ToString()); } else { sb.Append("; media_punch_count='none'"); };
              if( MediaCycleLength != null ) { sb.Append("; media_cycle_length="); sb.Append(MediaCycleLength.ToString()); } else { sb.Append("; media_cycle_length='none'"); };
              if( MediaDescription != null ) { sb.Append("; media_description="); sb.Append(MediaDescription.ToString()); } else { sb.Append("; media_description='none'"); };
              if( Oriented != null ) { sb.Append("; oriented="); sb.Append(Oriented.ToString()); } else { sb.Append("; oriented='none'"); };
              if( TabType != null ) { sb.Append("; tab_type="); sb.Append(TabType.ToString()); } else { sb.Append("; tab_type='none'"); };
              if( Insert != null ) { sb.Append("; insert="); sb.Append(Insert.ToString()); } else { sb.Append("; insert='none'"); };
              if( MediaSizeHeight != null ) { sb.Append("; media_size_height="); sb.Append(MediaSizeHeight.ToString()); } else { sb.Append("; media_size_height='none'"); };
              if( MediaSizeWidth != null ) { sb.Append("; media_size_width="); sb.Append(MediaSizeWidth.ToString()); } else { sb.Append("; media_size_width='none'"); };
              if( MediaOrientation != null ) { sb.Append("; media_orientation="); sb.Append(MediaOrientation.ToString()); } else { sb.Append("; media_orientation='none'"); };
              if( MediaFormat != null ) { sb.Append("; media_format="); sb.Append(MediaFormat.ToString()); } else { sb.Append("; media_format='none'"); };
              if( MediaPosition != null ) { sb.Append("; media_position="); sb.Append(MediaPosition.ToString()); } else { sb.Append("; media_position='none'"); };
              if( PreferredFeedEdge != null ) { sb.Append("; preferred_feed_edge="); sb.Append(PreferredFeedEdge.ToString()); } else { sb.Append("; preferred_feed_edge='none'"); };
            return sb.ToString();
        }
    }

    /// <summary>
    /// Wire format: for each property in the order below, one Boolean presence byte, then the
    /// property's encoding only when that byte is true.
    /// </summary>
    public static class MediaSettingsMarshaller {
        /// <summary>
        /// value must not be null. Each term adds 1 for the flag byte that BinaryWriter.Write(bool)
        /// emits, plus the payload size reported by the property's marshaller only when the
        /// property is set. For an object with only MediaWeight set, this gives 16 flag bytes plus
        /// IntMarshaller.SizeOf of the weight.
        /// </summary>
        public static int SizeOf(MediaSettings value) {
            return 0 + 
              (1 + (value.MediaType==null ? 0 : Ixvera.IFace.Ticketsettingsi.MediaTypeMarshaller.SizeOf(value.MediaType.Value))) + 
              (1 + (value.MediaName==null ? 0 : Ixvera.Proglibs.Ipc2.StringMarshaller.SizeOf(value.MediaName))) + 
              (1 + (value.MediaColor==null ? 0 : Ixvera.Proglibs.Ipc2.StringMarshaller.SizeOf(value.MediaColor))) + 
              (1 + (value.MediaWeight==null ? 0 : Ixvera.Proglibs.Ipc2.IntMarshaller.SizeOf(value.MediaWeight.Value))) + 
              (1 + (value.MediaPunchCount==null ? 0 : Ixvera.Proglibs.Ipc2.IntMarshaller.SizeOf(value.MediaPunchCount.Value))) + 
              (1 + (value.MediaCycleLength==null ? 0 : Ixvera.Proglibs.Ipc2.IntMarshaller.SizeOf(value.MediaCycleLength.Value))) + 
              (1 + (value.MediaDescription==null ? 0 : Ixvera.Proglibs.Ipc2.StringMarshaller.SizeOf(value.MediaDescription))) + 
              (1 + (value.Oriented==null ? 0 : Ixvera.Proglibs.Ipc2.BoolMarshaller.SizeOf(value.Oriented.Value))) + 
              (1 + (value.TabType==null ? 0 : Ixvera.IFace.Ticketsettingsi.TabTypeMarshaller.SizeOf(value.TabType.Value))) + 
              (1 + (value.Insert==null ? 0 : Ixvera.Proglibs.Ipc2.BoolMarshaller.SizeOf(value.Insert.Value))) + 
              (1 + (value.MediaSizeHeight==null ? 0 : Ixvera.Proglibs.Ipc2.IntMarshaller.SizeOf(value.MediaSizeHeight.Value))) + 
              (1 + (value.MediaSizeWidth==null ? 0 : Ixvera.Proglibs.Ipc2.IntMarshaller.SizeOf(value.MediaSizeWidth.Value))) + 
              (1 + (value.MediaOrientation==null ? 0 : Ixvera.IFace.Ticketsettingsi.OrientationMarshaller.SizeOf(value.MediaOrientation.Value))) + 
              (1 + (value.MediaFormat==null ? 0 : Ixvera.IFace.Ticketsettingsi.FormatMarshaller.SizeOf(value.MediaFormat.Value))) + 
              (1 + (value.MediaPosition==null ? 0 : Ixvera.Proglibs.Ipc2.IntMarshaller.SizeOf(value.MediaPosition.Value))) + 
              (1 + (value.PreferredFeedEdge==null ? 0 : Ixvera.IFace.Ticketsettingsi.FeedEdgeMarshaller.SizeOf(value.PreferredFeedEdge.Value))) + 
              0;
        }
    
        /// <summary>
        /// Writes the properties in the same order Decode reads them; a null item throws on the
        /// first property access. Each property is read once into a local, so the flag and the
        /// payload come from the same value.
        /// </summary>
        public static void Encode( System.IO.BinaryWriter toSend, MediaSettings item, ConnectionHandler ch, IInterfaceBrokers brokers ) {
            var MediaType = item.MediaType;
            // The flag byte is written even when the value is absent, so Decode can always read
            // exactly one flag per property.
            toSend.Write(MediaType != null);
            if (MediaType != null) {
                // The enum marshaller takes the unwrapped value, which is safe here only because
                // the flag test has just ruled out null.
                Ixvera.IFace.Ticketsettingsi.MediaTypeMarshaller.Encode( toSend, MediaType.Value, ch ); 
            }
            var MediaName = item.MediaName;
            toSend.Write(MediaName != null);
            if (MediaName != null) {
                // Written only when non-null; an empty string is still sent with a true flag and
                // round-trips as empty, not as null.
                Ixvera.Proglibs.Ipc2.StringMarshaller.Encode( toSend, MediaName, ch ); 
            }
            var MediaColor = item.MediaColor;
            toSend.Write(MediaColor != null);
            if (MediaColor != null) {
                Ixvera.Proglibs.Ipc2.StringMarshaller.Encode( toSend, MediaColor, ch ); 
            }
            var MediaWeight = item.MediaWeight;
            toSend.Write(MediaWeight != null);
            if (MediaWeight != null) {
                Ixvera.Proglibs.Ipc2.IntMarshaller.Encode( toSend, MediaWeight.Value, ch ); 
            }
            var MediaPunchCount = item.MediaPunchCount;
            toSend.Write(MediaPunchCount != null);
            if (MediaPunchCount != null) {
                Ixvera.Proglibs.Ipc2.IntMarshaller.Encode( toSend, MediaPunchCount.Value, ch ); 
            }
            var MediaCycleLength = item.MediaCycleLength;
            toSend.Write(MediaCycleLength != null);
            if (MediaCycleLength != null) {
                Ixvera.Proglibs.Ipc2.IntMarshaller.Encode( toSend, MediaCycleLength.Value, ch ); 
            }
            var MediaDescription = item.MediaDescription;
            toSend.Write(MediaDescription != null);
            if (MediaDescription != null) {
                Ixvera.Proglibs.Ipc2.StringMarshaller.Encode( toSend, MediaDescription, ch ); 
            }
            var Oriented = item.Oriented;
            toSend.Write(Oriented != null);
            if (Oriented != null) {
                // Oriented's own value goes through BoolMarshaller after a separate presence flag,
                // so false and unset stay distinct on the wire.
                Ixvera.Proglibs.Ipc2.BoolMarshaller.Encode( toSend, Oriented.Value, ch ); 
            }
            var TabType = item.TabType;
            toSend.Write(TabType != null);
            if (TabType != null) {
                Ixvera.IFace.Ticketsettingsi.TabTypeMarshaller.Encode( toSend, TabType.Value, ch ); 
            }
            var Insert = item.Insert;
            toSend.Write(Insert != null);
            if (Insert != null) {
                Ixvera.Proglibs.Ipc2.BoolMarshaller.Encode( toSend, Insert.Value, ch ); 
            }
            var MediaSizeHeight = item.MediaSizeHeight;
            toSend.Write(MediaSizeHeight != null);
            if (MediaSizeHeight != null) {
                Ixvera.Proglibs.Ipc2.IntMarshaller.Encode( toSend, MediaSizeHeight.Value, ch ); 
            }
            var MediaSizeWidth = item.MediaSizeWidth;
            toSend.Write(MediaSizeWidth != null);
            if (MediaSizeWidth != null) {
                Ixvera.Proglibs.Ipc2.IntMarshaller.Encode( toSend, MediaSizeWidth.Value, ch ); 
            }
            var MediaOrientation = item.MediaOrientation;
            toSend.Write(MediaOrientation != null);
            if (MediaOrientation != null) {
                Ixvera.IFace.Ticketsettingsi.OrientationMarshaller.Encode( toSend, MediaOrientation.Value, ch ); 
            }
            var MediaFormat = item.MediaFormat;
            toSend.Write(MediaFormat != null);
            if (MediaFormat != null) {
                Ixvera.IFace.Ticketsettingsi.FormatMarshaller.Encode( toSend, MediaFormat.Value, ch ); 
            }
            var MediaPosition = item.MediaPosition;
            toSend.Write(MediaPosition != null);
            if (MediaPosition != null) {
                Ixvera.Proglibs.Ipc2.IntMarshaller.Encode( toSend, MediaPosition.Value, ch ); 
            }
            var PreferredFeedEdge = item.PreferredFeedEdge;
            toSend.Write(PreferredFeedEdge != null);
            if (PreferredFeedEdge != null) {
                // PreferredFeedEdge is last in the order, matching the last read in Decode and the
                // last term in SizeOf.
                Ixvera.IFace.Ticketsettingsi.FeedEdgeMarshaller.Encode( toSend, PreferredFeedEdge.Value, ch ); 
            }
        }
    
        /// <summary>
        /// Starts from an empty MediaSettings and fills only the properties whose flag reads true,
        /// in the same order Encode wrote them. A stream that ends early makes BinaryReader throw
        /// EndOfStreamException partway through, and no partial object is returned.
        /// </summary>
        public static MediaSettings Decode( System.IO.BinaryReader data, ConnectionHandler ch, IInterfaceBrokers brokers ) {
            var res = new MediaSettings();
            // A false flag means no payload follows for this property, so the reader moves on to
            // the next flag and the property stays null.
            if( data.ReadBoolean() ) 
            {
                res.MediaType = Ixvera.IFace.Ticketsettingsi.MediaTypeMarshaller.Decode( data, ch );
            }
            if( data.ReadBoolean() ) 
            {
                res.MediaName = Ixvera.Proglibs.Ipc2.StringMarshaller.Decode( data, ch );
            }
            if( data.ReadBoolean() ) 
            {
                res.MediaColor = Ixvera.Proglibs.Ipc2.StringMarshaller.Decode( data, ch );
            }
            if( data.ReadBoolean() ) 
            {
                // Int payloads are read only after a true flag; reading them out of order would
                // misalign every later flag and value.
                res.MediaWeight = Ixvera.Proglibs.Ipc2.IntMarshaller.Decode( data, ch );
            }
            if( data.ReadBoolean() ) 
            {
                res.MediaPunchCount = Ixvera.Proglibs.Ipc2.IntMarshaller.Decode( data, ch );
            }
            if( data.ReadBoolean() ) 
            {
                res.MediaCycleLength = Ixvera.Proglibs.Ipc2.IntMarshaller.Decode( data, ch );
            }
            if( data.ReadBoolean() ) 
            {
                res.MediaDescription = Ixvera.Proglibs.Ipc2.StringMarshaller.Decode( data, ch );
            }
            if( data.ReadBoolean() ) 
            {
                // The decoded bool is stored in a nullable property, so a received false still
                // leaves HasOriented true.
                res.Oriented = Ixvera.Proglibs.Ipc2.BoolMarshaller.Decode( data, ch );
            }
            if( data.ReadBoolean() ) 
            {
                res.TabType = Ixvera.IFace.Ticketsettingsi.TabTypeMarshaller.Decode( data, ch );
            }
            if( data.ReadBoolean() ) 
            {
                res.Insert = Ixvera.Proglibs.Ipc2.BoolMarshaller.Decode( data, ch );
            }
            if( data.ReadBoolean() ) 
            {
                res.MediaSizeHeight = Ixvera.Proglibs.Ipc2.IntMarshaller.Decode( data, ch );
            }
            if( data.ReadBoolean() ) 
            {
                res.MediaSizeWidth = Ixvera.Proglibs.Ipc2.IntMarshaller.Decode( data, ch );
            }
            if( data.ReadBoolean() ) 
            {
                // Orientation, format and feed edge use this interface's own enum marshallers, the
                // same ones Encode used for those properties.
                res.MediaOrientation = Ixvera.IFace.Ticketsettingsi.OrientationMarshaller.Decode( data, ch );
            }
            if( data.ReadBoolean() ) 
            {
                res.MediaFormat = Ixvera.IFace.Ticketsettingsi.FormatMarshaller.Decode( data, ch );
            }
            if( data.ReadBoolean() ) 
            {
                res.MediaPosition = Ixvera.Proglibs.Ipc2.IntMarshaller.Decode( data, ch );
            }
            if( data.ReadBoolean() ) 
            {
                res.PreferredFeedEdge = Ixvera.IFace.Ticketsettingsi.FeedEdgeMarshaller.Decode( data, ch );
            }
            
            // Properties whose flag was false remain null, so their Has properties are false. When
            // each property's marshaller decodes what it encoded, the result is == to the encoded
            // object.
            return res;
        }
    }
}
