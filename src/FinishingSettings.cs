/*
 * Holds the finishing options of a print ticket, each as a nullable value where null means unset,
 * with a matching Has* property reporting whether it is set. The copy constructor, the hash, the
 * == operator and ToString each go through all twenty-five settings in the same order, so a new
 * setting has to be added to all four to be copied, hashed, compared and printed. Equality is by
 * value, and the hash is built only from settings that are set, so two instances with equal
 * settings give equal hashes.
 */
using System;
using System.Text;
using System.Linq;

namespace Ixvera.IFace.Ticketsettingsi
{
	public class FinishingSettings
	{
		/// <summary>
		/// Leaves every setting null, so every Has* property is false, the hash is 0 and ToString
		/// prints 'none' for each setting.
		/// </summary>
		public FinishingSettings()
		{
		}

		/// <summary>
		/// Copies every setting one by one from orig; orig must not be null, or the first read
		/// throws NullReferenceException. Each property is a nullable value type, so the copy holds
		/// its own values and later changes to either instance do not reach the other.
		/// </summary>
		public FinishingSettings(FinishingSettings orig)
		{
			this.StapleDetails = orig.StapleDetails;
			StapleOrientation = orig.StapleOrientation;
			Jog = orig.Jog;
			Collate = orig.Collate;
			this.Punch = orig.Punch;
			PunchOrientation = orig.PunchOrientation;
			this.PunchPosition = orig.PunchPosition;
			Trimming = orig.Trimming;
			this.TrimWorkflow = orig.TrimWorkflow;
			TrimHeight = orig.TrimHeight;
			TrimWidth = orig.TrimWidth;
			FoldFormat = orig.FoldFormat;
			FoldFormatSizeLength = orig.FoldFormatSizeLength;
			FoldFormatSizeWidth = orig.FoldFormatSizeWidth;
			this.FoldMethod = orig.FoldMethod;
			this.FoldPrintSide = orig.FoldPrintSide;
			this.FoldScope = orig.FoldScope;
			this.Creasing = orig.Creasing;
			this.GlueBinding = orig.GlueBinding;
			GlueBindOrientation = orig.GlueBindOrientation;
			this.Side = orig.Side;
			this.BindingEdge = orig.BindingEdge;
			BindingIsBook = orig.BindingIsBook;
			SaddlePress = orig.SaddlePress;
			SaddlePressAdjust = orig.SaddlePressAdjust;
		}

		/// <summary>
		/// Each Has* property is true only once its setting has been given a value and turns false
		/// again if the setting is set back to null; it never changes the setting itself.
		/// </summary>
		public bool HasStapleDetails
		{
			get { return StapleDetails.HasValue; }
		}

		public StapleDetails? StapleDetails { get; set; }

		public bool HasStapleOrientation
		{
			get { return StapleOrientation.HasValue; }
		}

		public Orientation? StapleOrientation { get; set; }

		public bool HasJog
		{
			get { return Jog.HasValue; }
		}

		public ActionPoint? Jog { get; set; }

		public bool HasCollate
		{
			get { return Collate.HasValue; }
		}

		/// <summary>
		/// Collate has three states: true, false and unset. HasCollate tells false apart from
		/// unset, which a plain bool test cannot.
		/// </summary>
		public bool? Collate { get; set; }

		public bool HasPunch
		{
			get { return Punch.HasValue; }
		}

		public Punch? Punch { get; set; }

		public bool HasPunchOrientation
		{
			get { return PunchOrientation.HasValue; }
		}

		public Orientation? PunchOrientation { get; set; }

		public bool HasPunchPosition
		{
			get { return PunchPosition.HasValue; }
		}

		public PunchPosition? PunchPosition { get; set; }

		public bool HasTrimming
		{
			get { return Trimming.HasValue; }
		}

		public TrimType? Trimming { get; set; }

		public bool HasTrimWorkflow
		{
			get { return TrimWorkflow.HasValue; }
		}

		public TrimWorkflow? TrimWorkflow { get; set; }

		public bool HasTrimHeight
		{
			get { return TrimHeight.HasValue; }
		}

		public int? TrimHeight { get; set; }

		public bool HasTrimWidth
		{
			get { return TrimWidth.HasValue; }
		}

		public int? TrimWidth { get; set; }

		public bool HasFoldFormat
		{
			get { return FoldFormat.HasValue; }
		}

		public Format? FoldFormat { get; set; }

		public bool HasFoldFormatSizeLength
		{
			get { return FoldFormatSizeLength.HasValue; }
		}

		public int? FoldFormatSizeLength { get; set; }

		public bool HasFoldFormatSizeWidth
		{
			get { return FoldFormatSizeWidth.HasValue; }
		}

		public int? FoldFormatSizeWidth { get; set; }

		public bool HasFoldMethod
		{
			get { return FoldMethod.HasValue; }
		}

		public FoldMethod? FoldMethod { get; set; }

		public bool HasFoldPrintSide
		{
			get { return FoldPrintSide.HasValue; }
		}

		public FoldPrintSide? FoldPrintSide { get; set; }

		public bool HasFoldScope
		{
			get { return FoldScope.HasValue; }
		}

		public FoldScope? FoldScope { get; set; }

		public bool HasCreasing
		{
			get { return Creasing.HasValue; }
		}

		public Creasing? Creasing { get; set; }

		public bool HasGlueBinding
		{
			get { return GlueBinding.HasValue; }
		}

		public GlueBinding? GlueBinding { get; set; }

		public bool HasGlueBindOrientation
		{
			get { return GlueBindOrientation.HasValue; }
		}

		public Orientation? GlueBindOrientation { get; set; }

		public bool HasSide
		{
			get { return Side.HasValue; }
		}

		public Side? Side { get; set; }

		public bool HasBindingEdge
		{
			get { return BindingEdge.HasValue; }
		}

		public BindingEdge? BindingEdge { get; set; }

		public bool HasBindingIsBook
		{
			get { return BindingIsBook.HasValue; }
		}

		/// <summary>
		/// BindingIsBook and SaddlePress are also three-state, so callers should check the Has*
		/// property before reading .Value, which throws when unset.
		/// </summary>
		public bool? BindingIsBook { get; set; }

		public bool HasSaddlePress
		{
			get { return SaddlePress.HasValue; }
		}

		public bool? SaddlePress { get; set; }

		public bool HasSaddlePressAdjust
		{
			get { return SaddlePressAdjust.HasValue; }
		}

		public int? SaddlePressAdjust { get; set; }

        /// <summary>
        /// Combines the hashes of the set settings with XOR, so their order does not matter and
        /// unset settings add nothing. For example, TrimHeight 5 and TrimWidth 3 give 5 ^ 3 = 6,
        /// because an int hashes to itself. Equal values in two int settings cancel each other out,
        /// so TrimHeight 5 with TrimWidth 5 hashes like an empty instance. The result follows the
        /// current values, so an instance changed after it was put into a hashed collection will no
        /// longer be found under its old hash.
        /// </summary>
        public override int GetHashCode()
		{
			// Starting from 0 makes an instance with no settings hash to 0.
			int hash = 0;
			if (StapleDetails.HasValue) hash ^= StapleDetails.GetHashCode();
			if (StapleOrientation.HasValue) hash ^= StapleOrientation.GetHashCode();
			if (Jog.HasValue) hash ^= Jog.GetHashCode();
			if (Collate.HasValue) hash ^= Collate.GetHashCode();
			if (Punch.HasValue) hash ^= Punch.GetHashCode();
			if (PunchOrientation.HasValue) hash ^= PunchOrientation.GetHashCode();
			if (PunchPosition.HasValue) hash ^= PunchPosition.GetHashCode();
			if (Trimming.HasValue) hash ^= Trimming.GetHashCode();
			if (TrimWorkflow.HasValue) hash ^= TrimWorkflow.GetHashCode();
			if (TrimHeight.HasValue) hash ^= TrimHeight.GetHashCode();
			if (TrimWidth.HasValue) hash ^= TrimWidth.GetHashCode();
			if (FoldFormat.HasValue) hash ^= FoldFormat.GetHashCode();
			if (FoldFormatSizeLength.HasValue) hash ^= FoldFormatSizeLength.GetHashCode();
			if (FoldFormatSizeWidth.HasValue) hash ^= FoldFormatSizeWidth.GetHashCode();
			if (FoldMethod.HasValue) hash ^= FoldMethod.GetHashCode();
			if (FoldPrintSide.HasValue) hash ^= FoldPrintSide.GetHashCode();
			if (FoldScope.HasValue) hash ^= FoldScope.GetHashCode();
			if (Creasing.HasValue) hash ^= Creasing.GetHashCode();
			if (GlueBinding.HasValue) hash ^= GlueBinding.GetHashCode();
			if (GlueBindOrientation.HasValue) hash ^= GlueBindOrientation.GetHashCode();
			if (Side.HasValue) hash ^= Side.GetHashCode();
			if (BindingEdge.HasValue) hash ^= BindingEdge.GetHashCode();
			if (BindingIsBook.HasValue) hash ^= BindingIsBook.GetHashCode();
			if (SaddlePress.HasValue) hash ^= SaddlePress.GetHashCode();
			if (SaddlePressAdjust.HasValue) hash ^= SaddlePressAdjust.GetHashCode();
			return hash;
        }

        /// <summary>
        /// Passes the work to the == operator. Any obj that is not a FinishingSettings, null
        /// included, gives false before the cast runs.
        /// </summary>
        public override bool Equals(Object obj)
        {
            return ((obj is FinishingSettings) && this == ((FinishingSettings)obj));
        }

        /// <summary>
        /// Returns true at once when both sides are the same instance or both are null. When only
        /// one side is null it returns false. Otherwise it compares every setting.
        /// </summary>
        public static bool operator ==(FinishingSettings lhs, FinishingSettings rhs) 
        {
            // ReferenceEquals and the casts to object below test for null without calling this
            // operator again, which would recurse without end.
            if (object.ReferenceEquals(lhs, rhs))
			{
				return true;
			}
			if (((object)lhs == null) || ((object)rhs == null))
			{
				return false;
			}
		    // Each nullable comparison is true when both sides are unset or both hold equal
		    // values, and false when only one side is set. For example, TrimHeight null against 0
		    // is unequal. The && chain stops at the first setting that differs, and the trailing
		    // true only closes the chain.
		    return
		    (lhs.StapleDetails == rhs.StapleDetails) &&
		    (lhs.StapleOrientation == rhs.StapleOrientation) &&
		    (lhs.Jog == rhs.Jog) &&
		    (lhs.Collate == rhs.Collate) &&
		    (lhs.Punch == rhs.Punch) &&
		    (lhs.PunchOrientation == rhs.PunchOrientation) &&
		    (lhs.PunchPosition == rhs.PunchPosition) &&
		    (lhs.Trimming == rhs.Trimming) &&
		    (lhs.TrimWorkflow == rhs.TrimWorkflow) &&
		    (lhs.TrimHeight == rhs.TrimHeight) &&
		    (lhs.TrimWidth == rhs.TrimWidth) &&
		    (lhs.FoldFormat == rhs.FoldFormat) &&
		    (lhs.FoldFormatSizeLength == rhs.FoldFormatSizeLength) &&
		    (lhs.FoldFormatSizeWidth == rhs.FoldFormatSizeWidth) &&
		    (lhs.FoldMethod == rhs.FoldMethod) &&
		    (lhs.FoldPrintSide == rhs.FoldPrintSide) &&
		    (lhs.FoldScope == rhs.FoldScope) &&
		    (lhs.Creasing == rhs.Creasing) &&
		    (lhs.GlueBinding == rhs.GlueBinding) &&
		    (lhs.GlueBindOrientation == rhs.GlueBindOrientation) &&
		    (lhs.Side == rhs.Side) &&
		    (lhs.BindingEdge == rhs.BindingEdge) &&
		    (lhs.BindingIsBook == rhs.BindingIsBook) &&
		    (lhs.SaddlePress == rhs.SaddlePress) &&
		    (lhs.SaddlePressAdjust == rhs.SaddlePressAdjust) &&
			true;
        }
    
        /// <summary>
        /// Defined as the exact negation of ==, so the two operators always agree, null cases
        /// included.
        /// </summary>
        public static bool operator !=(FinishingSettings lhs, FinishingSettings rhs) 
        {
            return !(lhs == rhs);
        }
        
        /// <summary>
        /// Builds "FinishingSettings" followed by "; name=value" for each setting in snake_case, in
        /// declaration order. An unset setting prints as name='none', with the quotes. A set value
        /// prints through its own ToString, so enums print their member name and bools print True
        /// or False. For example, a default instance with only TrimHeight = 210 yields
        /// "FinishingSettings; staple_details='none'; ... ; trim_height=210; ..." with every other
        /// entry 'none'.
        /// </summary>
        public override string ToString()
		{
			StringBuilder sb = new StringBuilder();
			sb.Append("FinishingSettings");
			// Every line here follows the same pattern: test HasValue, then append either the key
			// and value or the key with 'none'.
			if (StapleDetails.HasValue) { sb.Append("; staple_details="); sb.Append(StapleDetails.ToString()); } else { sb.Append("; staple_details='none'"); }
			if (StapleOrientation.HasValue) { sb.Append("; staple_orientation="); sb.Append(StapleOrientation.ToString()); } else { sb.Append("; staple_orientation='none'"); }
			if (Jog.HasValue) { sb.Append("; jog="); sb.Append(Jog.ToString()); } else { sb.Append("; jog='none'"); }
			if (Collate.HasValue) { sb.Append("; collate="); sb.Append(Collate.ToString()); } else { sb.Append("; collate='none'"); }
			if (Punch.HasValue) { sb.Append("; punch="); sb.Append(Punch.ToString()); } else { sb.Append("; punch='none'"); }
			if (PunchOrientation.HasValue) { sb.Append("; punch_orientation="); sb.Append(PunchOrientation.ToString()); } else { sb.Append("; punch_orientation='none'"); }
			if (PunchPosition.HasValue) { sb.Append("; punch_position="); sb.Append(PunchPosition.ToString()); } else { sb.Append("; punch_position='none'"); }
			if (Trimming.HasValue) { sb.Append("; trimming="); sb.Append(Trimming.ToString()); } else { sb.Append("; trimming='none'"); }
			if (TrimWorkflow.HasValue) { sb.Append("; trim_workflow="); sb.Append(TrimWorkflow.ToString()); } else { sb.Append("; trim_workflow='none'"); }
			// Integer settings such as TrimHeight print as plain decimal numbers, with no unit
			// added.
			if (TrimHeight.HasValue) { sb.Append("; trim_height="); sb.Append(TrimHeight.ToString()); } else { sb.Append("; trim_height='none'"); }
			if (TrimWidth.HasValue) { sb.Append("; trim_width="); sb.Append(TrimWidth.ToString()); } else { sb.Append("; trim_width='none'"); }
			if (FoldFormat.HasValue) { sb.Append("; fold_format="); sb.Append(FoldFormat.ToString()); } else { sb.Append("; fold_format='none'"); }
			if (FoldFormatSizeLength.HasValue) { sb.Append("; fold_format_size_length="); sb.Append(FoldFormatSizeLength.ToString()); } else { sb.Append("; fold_format_size_length='none'"); }
			if (FoldFormatSizeWidth.HasValue) { sb.Append("; fold_format_size_width="); sb.Append(FoldFormatSizeWidth.ToString()); } else { sb.Append("; fold_format_size_width='none'"); }
			if (FoldMethod.HasValue) { sb.Append("; fold_method="); sb.Append(FoldMethod.ToString()); } else { sb.Append("; fold_method='none'"); }
			if (FoldPrintSide.HasValue) { sb.Append("; fold_print_side="); sb.Append(FoldPrintSide.ToString()); } else { sb.Append("; fold_print_side='none'"); }
			if (FoldScope.HasValue) { sb.Append("; fold_scope="); sb.Append(FoldScope.ToString()); } else { sb.Append("; fold_scope='none'"); }
			if (Creasing.HasValue) { sb.Append("; creasing="); sb.Append(Creasing.ToString()); } else { sb.Append("; creasing='none'"); }
			if (GlueBinding.HasValue) { sb.Append("; glue_binding="); sb.Append(GlueBinding.ToString()); } else { sb.Append("; glue_binding='none'"); }
			if (GlueBindOrientation.HasValue) { sb.Append("; glue_bind_orientation="); sb.Append(GlueBindOrientation.ToString()); } else { sb.Append("; glue_bind_orientation='none'"); }
			if (Side.HasValue) { sb.Append("; side="); sb.Append(Side.ToString()); } else { sb.Append("; side='none'"); }
			if (BindingEdge.HasValue) { sb.Append("; binding_edge="); sb.Append(BindingEdge.ToString()); } else { sb.Append("; binding_edge='none'"); }
			if (BindingIsBook.HasValue) { sb.Append("; binding_is_book="); sb.Append(BindingIsBook.ToString()); } else { sb.Append("; binding_is_book='none'"); }
			if (SaddlePress.HasValue) { sb.Append("; saddle_press="); sb.Append(SaddlePress.ToString()); } else { sb.Append("; saddle_press='none'"); }
			if (SaddlePressAdjust.HasValue) { sb.Append("; saddle_press_adjust="); sb.Append(SaddlePressAdjust.ToString()); } else { sb.Append("; saddle_press_adjust='none'"); }
			// The result always lists all twenty-five keys, so its length grows with the values
			// but never drops a setting.
			return sb.ToString();
		}
	}
}
