using System.Text;
using Ixvera.Proglibs.Ipc2;

namespace Ixvera.IFace.Ticketsettingsi
{
    /// <summary>
    /// Plain old data-type that contains variable page range settings for a device.
    /// </summary>
    public class PageRangeSettings
    {
        /// <summary>
        /// Method type of page range (subset).
        /// </summary>
        public SubsetFlag PageRangeType { get; set; } = default(SubsetFlag);

        /// <summary>
        /// Defines if variable PageRangeStart exists.
        /// </summary>
        public bool HasPageRangeStart
        {
            get
            {
                return PageRangeStart.HasValue;
            }
        }

        /// <summary>
        /// Defines the first page of the page range described by the subset of these attributes.
        /// </summary>
        public int? PageRangeStart { get; set; } = default(int?);

        /// <summary>
        /// Defines if variable PageRangeEnd exists.
        /// </summary>
        public bool HasPageRangeEnd
        {
            get
            {
                return PageRangeEnd.HasValue;
            }
        }

        /// <summary>
        /// Defines the last page of the page range described by the subset of these attributes. This value may
        /// be increased by the device if pages are added to a range.
        /// </summary>
        public int? PageRangeEnd { get; set; } = default(int?);

        /// <summary>
        /// Defines if variable PageCount exists.
        /// </summary>
        public bool HasPageCount
        {
            get
            {
                return PageCount.HasValue;
            }
        }

        /// <summary>
        /// Number of pages of a defined page range or of a reference page.
        /// </summary>
        public int? PageCount { get; set; } = default(int?);

        /// <summary>
        /// Defines if variable BundleIndex exists.
        /// </summary>
        public bool HasBundleIndex
        {
            get
            {
                return BundleIndex.HasValue;
            }
        }

        /// <summary>
        /// Specifies the set number for the given run of pages when printing booklets. Set numbers are integers
        /// greater than zero located, respectively, in the Hector device at positions, 1st, 2nd, 3rd... where
        /// values (1, 2, 3...) indicate they are in the order of output.
        /// NOTE: When option 'lefoldertable-device' applies, the sequence of bundle indexes of the folding tables are
        /// populated in the inverse order, starting from the last folding table - that is, the position of the folding
        /// table nearer to the finisher.
        /// </summary>
        public int? BundleIndex { get; set; } = default(int?);

        /// <summary>
        /// Defines if variable InsertPosition exists.
        /// </summary>
        public bool HasInsertPosition
        {
            get
            {
                return InsertPosition.HasValue;
            }
        }

        /// <summary>
        /// Used for the insert feature, it indicates the final section of the overall job where the sheets will be inserted.
        /// </summary>
        public int? InsertPosition { get; set; } = default(int?);

        /// <summary>
        /// Defines if variable Media exists.
        /// </summary>
        public bool HasMedia
        {
            get
            {
                return Media != null;
            }
        }

        /// <summary>
        /// Media settings of the print job.
        /// </summary>
        public MediaSettings Media { get; set; } = null;

        /// <summary>
        /// Defines if variable Finishing exists.
        /// </summary>
        public bool HasFinishing
        {
            get
            {
                return Finishing != null;
            }
        }

        /// <summary>
        /// Finishing settings of the print job.
        /// </summary>
        public FinishingSettings Finishing { get; set; } = null;

        /// <summary>
        /// Defines if variable Misc exists.
        /// </summary>
        public bool HasMisc
        {
            get
            {
                return Misc != null;
            }
        }

        /// <summary>
        /// Uncategorized settings of the print job.
        /// </summary>
        public UncategorizedSettings Misc { get; set; } = null;

        /// <summary>
        /// Empty constructor
        /// </summary>
        public PageRangeSettings()
        {
        }

        /// <summary>
        /// Copy constructor.
        /// </summary>
        public PageRangeSettings(PageRangeSettings orig)
        {
            // Value fields are copied directly, while the three nested settings objects are
            // rebuilt through their own copy constructors, so editing the copy's Media, Finishing
            // or Misc never touches the original. Passing a null orig throws here.
            PageRangeType = orig.PageRangeType;
            PageRangeStart = orig.PageRangeStart;
            PageRangeEnd = orig.PageRangeEnd;
            PageCount = orig.PageCount;
            BundleIndex = orig.BundleIndex;
            InsertPosition = orig.InsertPosition;
            MediaSettings mediaOrig = orig.Media;
            Media = mediaOrig == null ? null : new MediaSettings(mediaOrig);
            FinishingSettings finishingOrig = orig.Finishing;
            Finishing = finishingOrig == null ? null : new FinishingSettings(finishingOrig);
            UncategorizedSettings miscOrig = orig.Misc;
            Misc = miscOrig == null ? null : new UncategorizedSettings(miscOrig);
        }

        /// <summary>
        /// Hash function
        /// </summary>
        public override int GetHashCode()
        {
            // Fields are combined with XOR and a null optional contributes nothing, so an absent
            // field and a field whose hash is zero give the same result. Two fields holding equal
            // values cancel each other out as well. This only weakens hashing; equality still
            // decides.
            int hash = 0;

            hash ^= PageRangeType.GetHashCode();
            // A null int? is skipped rather than hashed, which keeps this in step with the ==
            // operator, where two nulls compare equal.
            if (PageRangeStart != null)
            {
                hash ^= PageRangeStart.GetHashCode();
            }
            if (PageRangeEnd != null)
            {
                hash ^= PageRangeEnd.GetHashCode();
            }
            if (PageCount != null)
            {
                hash ^= PageCount.GetHashCode();
            }
            if (BundleIndex != null)
            {
                hash ^= BundleIndex.GetHashCode();
            }
            if (InsertPosition != null)
            {
                hash ^= InsertPosition.GetHashCode();
            }
            if (Media != null)
            {
                hash ^= Media.GetHashCode();
            }
            if (Finishing != null)
            {
                hash ^= Finishing.GetHashCode();
            }
            if (Misc != null)
            {
                hash ^= Misc.GetHashCode();
            }

            return hash;
        }

        /// <summary>
        /// Equals function
        /// </summary>
        public override bool Equals(object obj)
        {
            // The cast goes through the == operator below, so Equals and == can never disagree. A
            // null obj fails the type test and yields false.
            return obj is PageRangeSettings && this == (PageRangeSettings)obj;
        }

        /// <summary>
        /// Equality operator
        /// </summary>
        public static bool operator ==(PageRangeSettings lhs, PageRangeSettings rhs)
        {
            // This reference check also makes two null operands equal, and that case is handled
            // before either side is dereferenced.
            if (ReferenceEquals(lhs, rhs))
            {
                return true;
            }
            if (ReferenceEquals(lhs, null) || ReferenceEquals(rhs, null))
            {
                return false;
            }

            // Nullable ints compare equal when both are null, or when both hold the same value.
            // Media, Finishing and Misc are compared with their own == operators, so nested
            // equality depends on those types. Keep this list of fields in step with GetHashCode,
            // the copy constructor and the marshaller.
            return
              (lhs.PageRangeType == rhs.PageRangeType) &&
              (lhs.PageRangeStart == rhs.PageRangeStart) &&
              (lhs.PageRangeEnd == rhs.PageRangeEnd) &&
              (lhs.PageCount == rhs.PageCount) &&
              (lhs.BundleIndex == rhs.BundleIndex) &&
              (lhs.InsertPosition == rhs.InsertPosition) &&
              (lhs.Media == rhs.Media) &&
              (lhs.Finishing == rhs.Finishing) &&
              (lhs.Misc == rhs.Misc);
        }

        /// <summary>
        /// Non-equality operator
        /// </summary>
        public static bool operator !=(PageRangeSettings lhs, PageRangeSettings rhs)
        {
            return !(lhs == rhs);
        }

        /// <summary>
        /// String representation for debug/logging purposes.
        /// </summary>
        public override string ToString()
        {
            // Every optional field is always written, with 'none' standing in for an absent value,
            // so log lines keep the same set of keys whatever is set.
            StringBuilder sb = new StringBuilder();
            sb.Append("PageRangeSettings");
            sb.Append("; page_range_type=");
            sb.Append(PageRangeType.ToString());

            if (PageRangeStart != null)
            {
                sb.Append("; page_range_start=");
                sb.Append(PageRangeStart.ToString());
            }
            else
            {
                sb.Append("; page_range_start='none'");
            }
            if (PageRangeEnd != null)
            {
                sb.Append("; page_range_end=");
                sb.Append(PageRangeEnd.ToString());
            }
            else
            {
                sb.Append("; page_range_end='none'");
            }
            if (PageCount != null)
            {
                sb.Append("; page_count=");
                sb.Append(PageCount.ToString());
            }
            else
            {
                sb.Append("; page_count='none'");
            }
            if (BundleIndex != null)
            {
                sb.Append("; bundle_index=");
                sb.Append(BundleIndex.ToString());
            }
            else
            {
                sb.Append("; bundle_index='none'");
            }
            if (InsertPosition != null)
            {
                sb.Append("; insert_position=");
                sb.Append(InsertPosition.ToString());
            }
            else
            {
                sb.Append("; insert_position='none'");
            }
            if (Media != null)
            {
                sb.Append("; media=");
                sb.Append(Media.ToString());
            }
            else
            {
                sb.Append("; media='none'");
            }
            if (Finishing != null)
            {
                sb.Append("; finishing=");
                sb.Append(Finishing.ToString());
            }
            else
            {
                sb.Append("; finishing='none'");
            }
            if (Misc != null)
            {
                sb.Append("; misc=");
                sb.Append(Misc.ToString());
            }
            else
            {
                sb.Append("; misc='none'");
            }

            return sb.ToString();
        }

    }
}
