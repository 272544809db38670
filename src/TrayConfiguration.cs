using System.Text;
using Ixvera.Proglibs.Ipc2;

namespace Ixvera.IFace.Ticketsettingsi
{
    /// <summary>
    /// Plain old data-type that represents a binding between a tray and a media type.
    /// </summary>
    public class TrayConfiguration
    {
        /// <summary>
        /// ID of a tray. Read-only.
        /// </summary>
        public int TrayId { get; set; } = default(int);

        /// <summary>
        /// Media settings of the tray. Note, except from media size there might also be other device specific
        /// settings in here.
        /// </summary>
        public MediaSettings Media { get; set; } = new MediaSettings();

        /// <summary>
        /// Empty constructor
        /// </summary>
        public TrayConfiguration()
        {
        }

        /// <summary>
        /// Copy constructor.
        /// </summary>
        public TrayConfiguration(TrayConfiguration orig)
        {
            TrayId = orig.TrayId;
            MediaSettings mediaOrig = orig.Media;
            // Media defaults to a new MediaSettings, but it can still be set to null. The copy
            // keeps null as null and otherwise deep-copies the object.
            Media = mediaOrig == null ? null : new MediaSettings(mediaOrig);
        }

        /// <summary>
        /// Hash function
        /// </summary>
        public override int GetHashCode()
        {
            int hash = 0;

            // TrayId is always part of the hash, while Media is added only when it is non-null,
            // matching the null-tolerant == comparison below.
            hash ^= TrayId.GetHashCode();
            if (Media != null)
            {
                hash ^= Media.GetHashCode();
            }

            return hash;
        }

        /// <summary>
        /// Equals function
        /// </summary>
        public override bool Equals(object obj)
        {
            return obj is TrayConfiguration && this == (TrayConfiguration)obj;
        }

        /// <summary>
        /// Equality operator
        /// </summary>
        public static bool operator ==(TrayConfiguration lhs, TrayConfiguration rhs)
        {
            if (ReferenceEquals(lhs, rhs))
            {
                return true;
            }
            if (ReferenceEquals(lhs, null) || ReferenceEquals(rhs, null))
            {
                return false;
            }

            // Media is compared with MediaSettings' own ==, so two null Media values count as
            // equal.
            return
              (lhs.TrayId == rhs.TrayId) &&
              (lhs.Media == rhs.Media);
        }

        /// <summary>
        /// Non-equality operator
        /// </summary>
        public static bool operator !=(TrayConfiguration lhs, TrayConfiguration rhs)
        {
            return !(lhs == rhs);
        }

        /// <summary>
        /// String representation for debug/logging purposes.
        /// </summary>
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("TrayConfiguration");
            sb.Append("; tray_id=");
            sb.Append(TrayId.ToString());
            if (Media != null)
            {
                sb.Append("; media=");
                sb.Append(Media.ToString());
            }
            else
            {
                sb.Append("; media='none'");
            }

            return sb.ToString();
        }

    }
}
