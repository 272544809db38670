using System.Text;
using Ixvera.IFace.Printqualitysettings;
using Ixvera.IFace.Renderobjects;

namespace Ixvera.IFace.Ticketsettingsi
{
    /// <summary>
    /// Each setting is optional: a null value means the ticket leaves it unset, and every Has...
    /// property reports exactly that. A new setting must be added in four places to keep the class
    /// consistent: the copy constructor, GetHashCode, operator == and ToString. If it is missing
    /// from any one of them, copies lose it, equal instances hash differently, or logs leave it
    /// out.
    /// </summary>
    public partial class UncategorizedSettings
    { // PRQS::TicketTailor - Uncategorized tickets
        // black_enhancement
        public bool HasBlackEnhancement
        { // PRQS::TicketTailor - Uncategorized ticket - set black enhancement
            // Each nullable Has... property is true for any stored value, including false. So "set
            // to false" and "not set" stay two different states.
            get { return BlackEnhancement.HasValue; }
        }

        /// <summary>
        /// PRQS::TicketTailor - Uncategorized ticket - set black enhancement
        /// </summary>
        public bool? BlackEnhancement
        { // PRQS::TicketTailor - Uncategorized ticket - set black enhancement
            get;
            set;
        }

        // black_overprint
        public bool HasBlackOverprint
        { // PRQS::TicketTailor - Uncategorized ticket - how to treat black elements
            get { return BlackOverprint.HasValue; }
        }

        /// <summary>
        /// PRQS::TicketTailor - Uncategorized ticket - how to treat black elements
        /// </summary>
        public ForceBlackOverprint? BlackOverprint
        { // PRQS::TicketTailor - Uncategorized ticket - how to treat black elements
            get;
            set;
        }

        // black_preservation
        public bool HasBlackPreservation
        {
            get { return BlackPreservation.HasValue; }
        }

        /// <summary>
        /// PRQS::TicketTailor - Uncategorized ticket - preserve K objects
        /// </summary>
        public bool? BlackPreservation { get; set; }

        // cmyk_saturation_intent_icc_compliant
        public bool HasCMYKSaturationIntentICCCompliant
        { // PRQS::TicketTailor - Uncategorized ticket - color mode - icc_incompliant setting for CMYK saturation intent
            get { return CMYKSaturationIntentICCCompliant.HasValue; }
        }

        /// <summary>
        /// PRQS::TicketTailor - Uncategorized ticket - color mode - icc_incompliant setting for CMYK saturation intent
        /// </summary>
        public bool? CMYKSaturationIntentICCCompliant
        { // PRQS::TicketTailor - Uncategorized ticket - color mode - icc_incompliant setting for CMYK saturation intent
            get;
            set;
        }

        // black point compensation
        public bool HasBlackPointCompensation
        {
            get { return BlackPointCompensation.HasValue; }
        }

        /// <summary>
        /// PRQS::TicketTailor - Uncategorized ticket - Black point compensation
        /// </summary>
        public BlackpointCompensation? BlackPointCompensation { get; set; }

        // booklet
        public bool HasBooklet
        { // PRQS::TicketTailor - Ticket - booklet
            get { return Booklet.HasValue; }
    }
        /// <summary>
        /// PRQS::TicketTailor - Ticket - booklet
        /// </summary>
    public Booklet? Booklet
  { // PRQS::TicketTailor - Ticket - booklet
      get;
      set;
  }

  // leafing_edge
  public bool HasLeafingEdge
  { // PRQS::TicketTailor - Ticket - leafing edge
      get { return LeafingEdge.HasValue; }
    }
    /// <summary>
    /// PRQS::TicketTailor - Ticket - leafing edge
    /// </summary>
    public LeafingEdge? LeafingEdge
  { // PRQS::TicketTailor - Ticket - leafing edge
      get;
      set;
  }

  // creep_compensation
  public bool HasCreepCompensation
  { // PRQS::TicketTailor - Uncategorized ticket - creep compensation
      get { return CreepCompensation.HasValue; }
    }

    /// <summary>
    /// PRQS::TicketTailor - Uncategorized ticket - creep compensation
    /// </summary>
    public CreepCompensation? CreepCompensation
  { // PRQS::TicketTailor - Uncategorized ticket - creep compensation
      get;
      set;
  }

        // cmyk_profile
        public bool HasCmykProfile
        { //  PRQS::TicketTailor - Uncategorized ticket - set source profile for CMYK
            // String settings count as present whenever they are not null. An empty string counts
            // as set, and ToString logs it as an empty value rather than 'none'.
            get { return CmykProfile != null; }
        }

        /// <summary>
        /// PRQS::TicketTailor - Uncategorized ticket - set source profile for CMYK
        /// </summary>
        public string CmykProfile
        { // PRQS::TicketTailor - Uncategorized ticket - set source profile for CMYK
            get;
            set;
        }

        // cmyk_profile_overrule_pdl
        public bool HasCmykProfileOverrulePdl
        {
            get { return CmykProfileOverrulePdl.HasValue; }
        }

        /// <summary>
        /// PRQS::TicketTailor - Uncategorized ticket - overrule pdl setting for the CMYK profile
        /// </summary>
        public OverruleEmbeddedProfileIntent? CmykProfileOverrulePdl {get; set;}

        // cmyk_rendering_intent
        public bool HasCmykRenderingIntent
        { // PRQS::TicketTailor - Uncategorized ticket - CMYK rendering intent
            get { return CmykRenderingIntent.HasValue; }
        }

        /// <summary>
        /// PRQS::TicketTailor - Uncategorized ticket - CMYK rendering intent
        /// </summary>
        public RenderingIntent? CmykRenderingIntent
        { // PRQS::TicketTailor - Uncategorized ticket - CMYK rendering intent
            get;
            set;
        }

        public bool HasColorManagementType { get { return ColorManagementType.HasValue; } }
        /// <summary>
        /// Method of color management
        /// </summary>
        public ColorManagementType? ColorManagementType { get; set; }

        public bool HasColorMode
        { // PRQS::TicketTailor - Ticket - color mode

            get { return ColorMode.HasValue; }
    }
    /// <summary>
    /// PRQS::TicketTailor - Ticket - color mode
    /// </summary>
  public ColorMode? ColorMode
  {  // PRQS::TicketTailor - Ticket - color mode

      get;
      set;
  }

        //color_bar_active
        public bool HasColorBarActive
        {// PRQS::TicketTailor - Uncategorized ticket - color mode - active color bar?
            get { return ColorBarActive.HasValue; }
        }

        /// <summary>
        /// PRQS::TicketTailor - Uncategorized ticket - color mode - active color bar?
        /// </summary>
        public bool? ColorBarActive
        { // PRQS::TicketTailor - Uncategorized ticket - color mode - active color bar?
            get;
            set;
        }

        // color_bar_edge_alignment
        public bool HasColorBarEdgeAlignment
        { // PRQS::TicketTailor - Uncategorized ticket - color mode - edge alignment of color bar
            get { return ColorBarEdgeAlignment.HasValue; }
        }

        /// <summary>
        /// PRQS::TicketTailor - Uncategorized ticket - color mode - edge alignment of color bar
        /// </summary>
        public EdgeAlignment? ColorBarEdgeAlignment
        { // PRQS::TicketTailor - Uncategorized ticket - color mode - edge alignment of color bar
            get;
            set;
        }

        // color_bar_edge_position
        public bool HasColorBarEdgePosition
        { // PRQS::TicketTailor - Uncategorized ticket - color mode - edge position of color bar
            get { return ColorBarEdgePosition.HasValue; }
        }

        /// <summary>
        /// PRQS::TicketTailor - Uncategorized ticket - color mode - edge position of color bar
        /// </summary>
        public EdgePosition? ColorBarEdgePosition
        { // PRQS::TicketTailor - Uncategorized ticket - color mode - edge position of color bar
            get;
            set;
        }

        // color_bar_name
        public bool HasColorBarName
        { // PRQS::TicketTailor - Uncategorized ticket - color bar to use?
            // Only null means absent here. An empty name still counts as a present setting.
            get { return ColorBarName != null; }
        }

        /// <summary>
        /// PRQS::TicketTailor - Uncategorized ticket - color bar to use?
        /// </summary>
        public string ColorBarName
        { // PRQS::TicketTailor - Uncategorized ticket - color bar to use?
            get;
            set;
        }

        // page_numbers
        public bool HasPageNumbers
        { // PRQS::TicketTailor - Uncategorized ticket - settings for page numbers label
            // PageNumbers is the only reference-type setting that is not a string. It is the one
            // member the copy constructor duplicates instead of sharing.
            get { return PageNumbers != null; }
        }

        /// <summary>
        /// PRQS::TicketTailor - Uncategorized ticket - settings for page numbers label
        /// </summary>
        public PageNumberSettings PageNumbers
        { // PRQS::TicketTailor - Uncategorized ticket - settings for page numbers label
            get;
            set;
        }

        // color_mapping_group_name
        public bool HasColorMappingGroupName
        { // PRQS::TicketTailor - Uncategorized ticket - color mapping group to apply/use?
            // Only null means absent here. An empty group name is still reported as present.
            get { return ColorMappingGroupName != null; }
        }

        /// <summary>
        /// PRQS::TicketTailor - Uncategorized ticket - color mapping group to apply/use?
        /// </summary>

        public string ColorMappingGroupName
        { // PRQS::TicketTailor - Uncategorized ticket - color mapping group to apply/use?
            get;
            set;
        }

        // color preset name
        public bool HasColorPresetName
        {
            // Only null means absent here. An empty preset name is reported as present.
            get { return ColorPresetName != null; }
        }

        /// <summary>
        /// PRQS::TicketTailor - Uncategorized ticket - color preset name
        /// </summary>
        public string ColorPresetName { get; set; }

        // media print mode name
        /// <summary>
        /// PRQS::TicketTailor - Uncategorized ticket - media print mode name
        /// </summary>
        public string MediaPrintModeName { get; set; }

        /// <summary>
        /// The pattern is the same as the other string settings, but this property comes after its
        /// value property instead of before it.
        /// </summary>
        public bool HasMediaPrintModeName
        { // PRQS::TicketTailor - Uncategorized ticket - media print mode name
            // Only null means absent. An empty mode name is reported as present.
            get { return this.MediaPrintModeName != null; }
        }

        // content_orientation
        public bool HasContentOrientation
        { // PRQS::TicketTailor - Uncategorized ticket - content orientation setting
            get { return ContentOrientation.HasValue; }
        }

        /// <summary>
        /// PRQS::TicketTailor - Uncategorized ticket - content orientation setting
        /// </summary>
        public Orientation? ContentOrientation
        { // PRQS::TicketTailor - Uncategorized ticket - content orientation setting
            get;
            set;
        }

        public bool HasContrast
        { // PRQS::TicketTailor - Uncategorized ticket - contrast
            get { return Contrast.HasValue; }
        }

        /// <summary>
        /// PRQS::TicketTailor - Uncategorized ticket - contrast
        /// </summary>
        public int? Contrast { get; set; }


        public bool HasCostCentre
        {
            // Only null means absent. An empty cost centre is reported as present.
            get { return CostCentre != null; }
        }

        /// <summary>
        /// PRQS::TicketTailor - Uncategorized ticket - cost centre
        /// </summary>
        public string CostCentre { get; set; }

        public bool HasCover
        { // PRQS::TicketTailor - Uncategorized ticket - start of a cover subset, cover
            get { return Cover.HasValue; }
        }
        /// <summary>
        /// PRQS::TicketTailor - Uncategorized ticket - start of a cover subset, cover
        /// </summary>

        public Cover? Cover
    { // PRQS::TicketTailor - Uncategorized ticket - start of a cover subset, cover
            get;
            set;
    }

        /// <summary>
        /// This setting shares the Cover type with Cover but is stored, copied, hashed and compared
        /// separately. Setting one does not set the other.
        /// </summary>
        public bool HasCoverSubset
        {
            get { return CoverSubset.HasValue; }
        }

        /// <summary>
        /// PRQS::TicketTailor - Uncategorized ticket - cover subset
        /// </summary>
        public Cover? CoverSubset { get; set; }

        public bool HasCustom
        { // PRQS::TicketTailor - Uncategorized ticket - custom setting(a.k.a. tag)
            // Only null means absent. An empty custom value is reported as present.
            get { return Custom != null; }
        }

        /// <summary>
        /// PRQS::TicketTailor - Uncategorized ticket - custom setting
        /// </summary>
        public string Custom { get; set; }

        // deposit
        public bool HasDeposit
        { // PRQS::TicketTailor - Ticket - Media access (COMMA)
            get { return Deposit.HasValue; }
    }
        /// <summary>
        /// PRQS::TicketTailor - Ticket - Media access (COMMA)
        /// </summary>
    public Deposit? Deposit
  { // PRQS::TicketTailor - Ticket - Media access (COMMA)
      get;
      set;
  }

  // deposit_order
  public bool HasDepositOrder
  { // PRQS::TicketTailor - Ticket - when to run media access comma stacks (only relevant when Deposit=Connected) (MediaExit.DepositOrderXml)
      // This is stored whatever Deposit holds. Nothing in this class ties DepositOrder to a
      // particular Deposit value.
      get { return DepositOrder.HasValue; }
    }
    /// <summary>
    /// PRQS::TicketTailor - Ticket - when to run media access comma stacks
    /// (only relevant when Deposit=Connected)
    /// </summary>
    public DepositOrder? DepositOrder
  { // PRQS::TicketTailor - Ticket - when to run media access comma stacks (only relevant when Deposit=Connected) (MediaExit.DepositOrderXml)
      get;
      set;
  }

        // document_height
        public bool HasDocumentHeight
        { // PRQS::TicketTailor - Uncategorized ticket - document amenability - maximum document height
            get { return DocumentHeight.HasValue; }
        }

        /// <summary>
        /// PRQS::TicketTailor - Uncategorized ticket - document amenability - maximum document height
        /// </summary>
        public int? DocumentHeight { get; set; }


        // document_width
        public bool HasDocumentWidth
        { // PRQS::TicketTailor - Uncategorized ticket - document amenability - maximum document width
            get { return DocumentWidth.HasValue; }
        }

        /// <summary>
        /// PRQS::TicketTailor - Uncategorized ticket - document amenability - maximum document width
        /// </summary>
        public int? DocumentWidth { get; set; }


        // document Orientation
        public bool HasDocumentOrientation
        { // PRQS::TicketTailor - Uncategorized ticket - document amenability - print only on documents with this orientation
            get { return DocumentOrientation.HasValue; }
        }

        /// <summary>
        /// PRQS::TicketTailor - Uncategorized ticket - document amenability - print only on documents with this orientation
        /// </summary>
        public Orientation? DocumentOrientation
        { // PRQS::TicketTailor - Uncategorized ticket - document amenability - print only on documents with this orientation
            get;
            set;
        }


        // emulations
        public bool HasEmulation
        { // PRQS::TicketTailor - Uncategorized ticket - emulation mode
            get { return Emulation.HasValue; }
    }
    /// <summary>
    /// PRQS::TicketTailor - Uncategorized ticket - emulation mode
    /// </summary>
  public Emulation? Emulation
  { // PRQS::TicketTailor - Uncategorized ticket - emulation mode
      get;
      set;
  }


  // fattening_enable
  public bool HasFatteningEnable
  { // PRQS::TicketTailor - Uncategorized ticket - check box for Fattening of ultra-thin lines
      get { return FatteningEnable.HasValue; }
    }
    /// <summary>
    /// PRQS::TicketTailor - Uncategorized ticket - check box for Fattening of ultra-thin lines
    /// </summary>
    public FatteningEnable? FatteningEnable
  { // PRQS::TicketTailor - Uncategorized ticket - check box for Fattening of ultra-thin lines
      get;
      set;
  }


  // fit_to_page
  public bool HasFitToPage
  { // PRQS::TicketTailor - Uncategorized ticket - when and how output is scaled to the media size
      get { return FitToPage.HasValue; }
    }
    /// <summary>
    /// PRQS::TicketTailor - Uncategorized ticket - when and how output is scaled to the media size
    /// </summary>
    public FitToPage? FitToPage
  { // PRQS::TicketTailor - Uncategorized ticket - when and how output is scaled to the media size
      get;
      set;
  }


  // font_number
  public bool HasFontNumber
  { // PRQS::TicketTailor - Uncategorized ticket - resident font number to use
      get { return FontNumber.HasValue; }
  }
  /// <summary>
  /// PRQS::TicketTailor - Uncategorized ticket - resident font number to use
  /// </summary>
  public int? FontNumber
  { // PRQS::TicketTailor - Uncategorized ticket - resident font number to use
    get;
    set;
  }

        // font_pt_size
        public bool HasFontPtSize
        { // PRQS::TicketTailor - Uncategorized ticket - point size of the resident font (specified by FontNumber)
            get { return FontPtSize.HasValue; }
        }

        /// <summary>
        /// PRQS::TicketTailor - Uncategorized ticket - point size of the resident font (specified by FontNumber)
        /// </summary>
        public int? FontPtSize { get; set; }

        public bool HasHalftone
        { // PRQS::TicketTailor - Uncategorized ticket - halftone to use
            // Halftone, HalftoneText and HalftoneGraphics are independent strings. Setting one
            // does not fill in the others.
            get { return Halftone != null; }
        }
        /// <summary>
        /// PRQS::TicketTailor - Uncategorized ticket - halftone to use
        /// </summary>

        public string Halftone
    { // PRQS::TicketTailor - Uncategorized ticket - halftone to use
            get;
            set;
    }

        // halftone_text
        public bool HasHalftoneText
        { // PRQS::TicketTailor - Uncategorized ticket - halftone to use for text
            get { return HalftoneText != null; }
        }

        /// <summary>
        /// PRQS::TicketTailor - Uncategorized ticket - halftone to use for text
        /// </summary>
        public string HalftoneText
        { // PRQS::TicketTailor - Uncategorized ticket - halftone to use for text
            get;
            set;
        }

        // halftone_graphics
        public bool HasHalftoneGraphics
        { // PRQS::TicketTailor - Uncategorized ticket - halftone to use for graphic objects
            get { return HalftoneGraphics != null; }
        }

        /// <summary>
        /// PRQS::TicketTailor - Uncategorized ticket - halftone to use for graphic objects
        /// </summary>
        public string HalftoneGraphics
        { // PRQS::TicketTailor - Uncategorized ticket - halftone to use for graphic objects
            get;
            set;
        }

        // header_orientation
        public bool HasHeaderOrientation
        { // PRQS::TicketTailor - Ticket - Header orientation; the orientation with which the header is printed relative to content. (MediaInsert.HeaderOrientationXml)
            get { return HeaderOrientation.HasValue; }
    }
    /// <summary>
    /// PRQS::TicketTailor - Ticket - Header orientation; the orientation with which the header is printed relative to content. (MediaInsert.HeaderOrientationXml)
    /// </summary>
  public HeaderOrientation? HeaderOrientation
  { // PRQS::TicketTailor - Ticket - Header orientation; the orientation with which the header is printed relative to content. (MediaInsert.HeaderOrientationXml)
      get;
      set;
  }

  // height_resolution
  public bool HasHeightResolution
  { // PRQS::TicketTailor - Uncategorized ticket - print resolution along media height
      get { return HeightResolution.HasValue; }
    }
    /// <summary>
    /// PRQS::TicketTailor - Uncategorized ticket - print resolution along media height
    /// </summary>
    public int? HeightResolution { get; set; } // PRQS::TicketTailor - Uncategorized ticket - print resolution along media height


    // implicit_output_type
    public bool HasImplicitOutputType
  { // PRQS::TicketTailor - Uncategorized ticket - implicit or explicit output_type definition
      get { return ImplicitOutputType.HasValue; }
    }
    /// <summary>
    /// PRQS::TicketTailor - Uncategorized ticket - implicit or explicit output_type definition
    /// </summary>
    public bool? ImplicitOutputType
  { // PRQS::TicketTailor - Uncategorized ticket - implicit or explicit output_type definition
      get;
      set;
  }


  // include_in_bundle
  public bool HasIncludeInBundle
  { // PRQS::TicketTailor - Uncategorized ticket - whether and how an extra copy of the ticket is printed
      get { return IncludeInBundle.HasValue; }
    }
    /// <summary>
    /// PRQS::TicketTailor - Uncategorized ticket - whether and how an extra copy of the ticket is printed
    /// </summary>
    public IncludeInBundle? IncludeInBundle
    { // PRQS::TicketTailor - Uncategorized ticket - whether and how an extra copy of the ticket is printed
        get;
        set;
    }

        // information_bar_active
        public bool HasInformationBarActive
        { // PRQS::TicketTailor - Uncategorized ticket - active information bar?
            get { return InformationBarActive.HasValue; }
        }

        /// <summary>
        /// PRQS::TicketTailor - Uncategorized ticket - active information bar?
        /// </summary>
        public bool? InformationBarActive
        { // PRQS::TicketTailor - Uncategorized ticket - active information bar?
            get;
            set;
        }

        // information_bar_edge_alignment
        public bool HasInformationBarEdgeAlignment
        { // PRQS::TicketTailor - Uncategorized ticket - edge alignment of information bar
            get { return InformationBarEdgeAlignment.HasValue; }
        }

        /// <summary>
        /// PRQS::TicketTailor - Uncategorized ticket - edge alignment of information bar
        /// </summary>
        public EdgeAlignment? InformationBarEdgeAlignment
        { // PRQS::TicketTailor - Uncategorized ticket - edge alignment of information bar
            get;
            set;
        }

        // information_bar_edge_position
        public bool HasInformationBarEdgePosition
        { // PRQS::TicketTailor - Uncategorized ticket - edge position of information bar
            get { return InformationBarEdgePosition.HasValue; }
        }

        /// <summary>
		/// PRQS::TicketTailor - Uncategorized ticket - edge position of information bar
		/// </summary>
        public EdgePosition? InformationBarEdgePosition
    { // PRQS::TicketTailor - Uncategorized ticket - edge position of information bar
            get;
            set;
    }

  // information_bar_name
  public bool HasInformationBarName
  { // PRQS::TicketTailor - Uncategorized ticket - information bar to use?
      get { return InformationBarName != null; }
    }
    /// <summary>
    /// PRQS::TicketTailor - Uncategorized ticket - information bar to use?
    /// </summary>

    public string InformationBarName
  { // PRQS::TicketTailor - Uncategorized ticket - information bar to use?
            get;
            set;
  }

  // insert_type
  public bool HasInsertType
  { // PRQS::TicketTailor - Uncategorized ticket - finished insert (COMMA)
      get { return this.InsertType.HasValue; }
    }
    /// <summary>
    /// PRQS::TicketTailor - Uncategorized ticket - finished insert (COMMA)
    /// </summary>
    public InsertType? InsertType
  { // PRQS::TicketTailor - Uncategorized ticket - finished insert (COMMA)
      get;
      set;
  }


  public bool HasImageSmoothing
        { // PRQS::TicketTailor - Uncategorized ticket - switch Image smoothing on or off
            get { return this.ImageSmoothing.HasValue; }
        }

        /// <summary>
        /// PRQS::TicketTailor - Uncategorized ticket - switch Image smoothing on or off
        /// </summary>
        public bool? ImageSmoothing
    { // PRQS::TicketTailor - Uncategorized ticket - switch Image smoothing on or off
            get;
            set;
    }


        public bool HasImageMoireReduction
        { // PRQS::TicketTailor - Uncategorized ticket - Image moire reduction
            get { return this.ImageMoireReduction.HasValue; }
        }

        /// <summary>
        /// PRQS::TicketTailor - Uncategorized ticket - Image moire reduction
        /// </summary>
        public ImageMoireReduction? ImageMoireReduction
        { // PRQS::TicketTailor - Uncategorized ticket - Image moire reduction
            get;
            set;
        }

  public bool HasIsResourceManagementEnabled
  { // PRQS::TicketTailor - Uncategorized ticket - When the optional resource management is available in a printer specific version of PRSN this flag can be used to request usage of that capability
      get { return IsResourceManagementEnabled.HasValue; }
    }
    /// <summary>
    /// PRQS::TicketTailor - Uncategorized ticket - When the optional resource management is available in a printer specific version of PRSN this flag can be used to request usage of that capability
    /// </summary>
    public bool? IsResourceManagementEnabled
  { // PRQS::TicketTailor - Uncategorized ticket - When the optional resource management is available in a printer specific version of PRSN this flag can be used to request usage of that capability
      get;
      set;
  }


  public bool HasIsSensitiveJob
  { // PRQS::TicketTailor - Uncategorized ticket - mark job as confidential
      get { return IsSensitiveJob.HasValue; }
    }
    /// <summary>
    /// PRQS::TicketTailor - Uncategorized ticket - mark job as confidential
    /// </summary>
    public bool? IsSensitiveJob
  { // PRQS::TicketTailor - Uncategorized ticket - mark job as confidential
      get;
      set;
  }


  // job_key
  public bool HasJobKey
  { // PRQS::TicketTailor - Uncategorized ticket - job key setting
      // Only null means absent. An empty job key is reported as present.
      get { return JobKey != null; }
    }
    /// <summary>
    /// PRQS::TicketTailor - Uncategorized ticket - job key setting
    /// </summary>

    public string JobKey
  { // PRQS::TicketTailor - Uncategorized ticket - job key setting
      get;
      set;
  }


  // layout_direction
  public bool HasLayoutDirection
  { // PRQS::TicketTailor - Uncategorized ticket - direction of automatic N_UP
      get { return LayoutDirection.HasValue; }
    }
    /// <summary>
    /// PRQS::TicketTailor - Uncategorized ticket - direction of automatic N_UP
    /// </summary>
    public LayoutDirection? LayoutDirection
  { // PRQS::TicketTailor - Uncategorized ticket - direction of automatic N_UP
      get;
      set;
  }


  // layout_n_up
  public bool HasLayoutNUp
  { // PRQS::TicketTailor - Uncategorized ticket - automatic N_UP number
      get { return LayoutNUp.HasValue; }
    }
    /// <summary>
    /// PRQS::TicketTailor - Uncategorized ticket - automatic N_UP number
    /// </summary>
    public LayoutNUp? LayoutNUp
    { // PRQS::TicketTailor - Uncategorized ticket - automatic N_UP number
        get;
        set;
    }

        // layout_same_up
        public bool HasLayoutSameUp
        { // PRQS::TicketTailor - Uncategorized ticket - automatic layout same up
            get { return LayoutSameUp.HasValue; }
        }

        /// <summary>
        /// PRQS::TicketTailor - Uncategorized ticket - automatic layout same up
        /// </summary>
        public LayoutSameUp? LayoutSameUp
    { // PRQS::TicketTailor - Uncategorized ticket - automatic layout same up
            get;
            set;
    }

    // lightness
    public bool HasLightness
  { // PRQS::TicketTailor - Uncategorized ticket - lightness
      get { return Lightness.HasValue; }
    }
    /// <summary>
    /// PRQS::TicketTailor - Uncategorized ticket - lightness
    /// </summary>  
    public int? Lightness
  { // PRQS::TicketTailor - Uncategorized ticket - lightness
      get;
      set;
  }


  // media_flush
  public bool HasMediaFlush
  { // PRQS::TicketTailor - Uncategorized ticket - media flush to use iDevice
      get { return MediaFlush.HasValue; }
    }
    /// <summary>
    /// PRQS::TicketTailor - Uncategorized ticket - media flush to use iDevice
    /// </summary>
    public int? MediaFlush
  { // PRQS::TicketTailor - Uncategorized ticket - media flush to use iDevice
      get;
      set;
  }

  // min_line_width
  public bool HasMinLineWidth
  { // PRQS::TicketTailor - Ticket - minimum existing line width (iDevice units)
      get { return this.MinLineWidth.HasValue; }
    }
    /// <summary>
    /// PRQS::TicketTailor - Ticket - minimum existing line width (iDevice units)
    /// </summary>
    public MinLineWidth? MinLineWidth
  { // PRQS::TicketTailor - Ticket - minimum existing line width (iDevice units)
      get;
      set;
  }

  // disable media calibration curves
  public bool HasDisableMediaCalibrationCurves
  {
      get { return DisableMediaCalibrationCurves.HasValue; }
  }

        /// <summary>
        /// disable media calibration curves
        /// </summary>
        public bool? DisableMediaCalibrationCurves { get; set; }
        
        public bool HasDisableTweakCurves { get { return DisableTweakCurves.HasValue; } }

        /// <summary>
        /// disable tweak correction curves
        /// </summary>
        public bool? DisableTweakCurves { get; set; }

        public bool HasDisableInkVolumeCurves { get { return DisableInkVolumeCurves.HasValue; } }

        /// <summary>
        /// disable ink volume correction curves
        /// </summary>
        public bool? DisableInkVolumeCurves { get; set; }

        public bool HasDisableUniformityCorrectionCurves { get { return DisableUniformityCorrectionCurves.HasValue; } }


        /// <summary>
        /// disable uniformity correction curves
        /// </summary>
        public bool? DisableUniformityCorrectionCurves { get; set; }

        public bool HasAlternateTotalCoverageLimitation { get { return AlternateTotalCoverageLimitation.HasValue; } }

        /// <summary>
        /// set legacy total coverage limitation mode
        /// </summary>
        public bool? AlternateTotalCoverageLimitation { get; set; }

        public bool HasNoColorManagement { get { return NoColorManagement.HasValue; } }
        /// <summary>
        /// set color management to none
        /// </summary>
        public bool? NoColorManagement { get; set; }

        public bool HasNoLossyCompression { get { return NoLossyCompression.HasValue; } }
        /// <summary>
        /// don't do lossy compression for images
        /// </summary>
        public bool? NoLossyCompression { get; set; }

        public bool HasNoTonerReduction { get { return NoTonerReduction.HasValue; } }
        /// <summary>
        /// disable maximum toner limitation
        /// </summary>
        public bool? NoTonerReduction { get; set; }

        // volume_to_group_table
        public bool HasVolumeToGroupTable
        { // PRQS::TicketTailor - Uncategorized ticket - which volume group to "activate"?
            get { return VolumeToGroupTable.HasValue; }
        }
        /// <summary>
        /// PRQS::TicketTailor - Uncategorized ticket - which volume group to "activate"?
        /// </summary>
        public VolumeToGroupTable? VolumeToGroupTable
        { // PRQS::TicketTailor - Uncategorized ticket - which volume group to "activate"?
            get;
            set;
        }

        // number_n_up_images
        public bool HasNumberNUpImages
        { // PRQS::TicketTailor - Uncategorized ticket - automatic N_UP number
            get { return NumberNUpImages.HasValue; }
        }
        /// <summary>
        /// PRQS::TicketTailor - Uncategorized ticket - automatic N_UP number
        /// </summary>
        public int? NumberNUpImages
        { // PRQS::TicketTailor - Uncategorized ticket - automatic N_UP number
            get;
            set;
        }

        // number_same_up_images
        public bool HasNumberSameUpImages
        { // PRQS::TicketTailor - Uncategorized ticket - automatic number same up
            get { return NumberSameUpImages.HasValue; }
        }
        /// <summary>
        /// PRQS::TicketTailor - Uncategorized ticket - automatic number same up
        /// </summary>
        public int? NumberSameUpImages
        { // PRQS::TicketTailor - Uncategorized ticket - automatic number same up
            get;
            set;
        }

        // operator_notes
        public bool HasOperatorNotes
        { // PRQS::TicketTailor - Uncategorized ticket - operator notes
            // Only null means absent. Empty notes are reported as present.
            get { return OperatorNotes != null; }
        }
        /// <summary>
        /// PRQS::TicketTailor - Uncategorized ticket - operator notes
        /// </summary>

        public string OperatorNotes
        { // PRQS::TicketTailor - Uncategorized ticket - operator notes
            get;
            set;
        }

        // output_type
        public bool HasOutputType
        { // PRQS::TicketTailor - Uncategorized ticket - description of output_type result
            // Only null means absent. An empty output type is reported as present.
            get { return OutputType != null; }
        }
        /// <summary>
        /// PRQS::TicketTailor - Uncategorized ticket - description of output_type result
        /// </summary>

        public string OutputType
        { // PRQS::TicketTailor - Uncategorized ticket - description of output_type result
            get;
            set;
        }

        // overprint_simulation
        public bool HasOverprintSimulation
        { // PRQS::TicketTailor - Uncategorized ticket - is overprint simulation on?
            get { return OverprintSimulation.HasValue; }
        }
        /// <summary>
        /// PRQS::TicketTailor - Uncategorized ticket - is overprint simulation on?
        /// </summary>
        public bool? OverprintSimulation
        { // PRQS::TicketTailor - Uncategorized ticket - is overprint simulation on?
            get;
            set;
        }

        // page_modulus
        public bool HasPageModulus
        { // PRQS::TicketTailor - Uncategorized ticket - start of a new document or page size subset, start of stacking done sheet
            get { return PageModulus.HasValue; }
        }

        /// <summary>
        /// PRQS::TicketTailor - Uncategorized ticket - start of a new document or page size subset, start of stacking done sheet
        /// </summary>
        public int? PageModulus { get; set; }


        public bool HasPagesPerRecord
        { // PRQS::TicketTailor - Uncategorized ticket - legacy, no longer used, for identification only
            // This value is still copied, hashed, compared and logged like every other setting, so
            // two tickets that differ only here are not equal.
            get { return PagesPerRecord.HasValue; }
        }
        /// <summary>
        /// PRQS::TicketTailor - Uncategorized ticket - legacy, no longer used, for identification only
        /// </summary>
        public int? PagesPerRecord { get; set;  }

        // pages_per_subset
        public bool HasPagesPerSubset
        { // PRQS::TicketTailor - Uncategorized ticket - positive: nUp page number, negative: group in set
            // The sign of this value matters, so zero and negative numbers are valid stored
            // values. Presence depends only on HasValue.
            get { return PagesPerSubset.HasValue; }
        }
        /// <summary>
        /// PRQS::TicketTailor - Uncategorized ticket - positive: nUp page number, negative: group in set
        /// </summary>

        public int? PagesPerSubset
        { // PRQS::TicketTailor - Uncategorized ticket - positive: nUp page number, negative: group in set
            get;
            set;
        }

        // pincode
        public bool HasPincode
        { // PRQS::TicketTailor - Uncategorized ticket - sort job key
            get { return Pincode.HasValue; }
        }
        /// <summary>
        /// PRQS::TicketTailor - Uncategorized ticket - sort job key
        /// </summary>

        public int? Pincode
        { // PRQS::TicketTailor - Uncategorized ticket - sort job key
            get;
            set;
        }

        // plexity
        public bool HasPlexity
        { // PRQS::TicketTailor - Ticket - simplex/duplex
            get { return this.Plexity.HasValue; }
    }
    /// <summary>
    /// PRQS::TicketTailor - Ticket - simplex/duplex
    /// </summary>
    public Plexity? Plexity
  { // PRQS::TicketTailor - Ticket - simplex/duplex
      get;
      set;
  }


  // preserve_k_only_black
  public bool HasPreserveKOnlyBlack
  { // PRQS::TicketTailor - Uncategorized ticket - preserve k only black colors
      get { return PreserveKOnlyBlack.HasValue; }
    }
    /// <summary>
    /// PRQS::TicketTailor - Uncategorized ticket - preserve k only black colors
    /// </summary>
    public bool? PreserveKOnlyBlack
  { // PRQS::TicketTailor - Uncategorized ticket - preserve k only black colors
      get;
      set;
  }


  // print_layout
  public bool HasPrintLayout
  { // PRQS::TicketTailor - Uncategorized ticket - whether to print a main ticket for this job
      get { return PrintLayout.HasValue; }
    }
    /// <summary>
    /// PRQS::TicketTailor - Uncategorized ticket - whether to print a main ticket for this job
    /// </summary>
    public PrintLayout? PrintLayout
    { // PRQS::TicketTailor - Uncategorized ticket - whether to print a main ticket for this job
        get;
        set;
    }

        // print_tab
        public bool HasPrintTab
        { // PRQS::TicketTailor - Uncategorized ticket - print tab?
            get { return PrintTab.HasValue; }
        }

        /// <summary>
        /// PRQS::TicketTailor - Uncategorized ticket - print tab?
        /// </summary>
        public bool? PrintTab
        { // PRQS::TicketTailor - Uncategorized ticket - print tab?
            get;
            set;
        }

        // print_as_vdp_records
        public bool HasPrintAsVdpRecords
        { // PRQS::TicketTailor - Uncategorized ticket - print as VDP records
            get { return PrintAsVdpRecords.HasValue; }
        }
        /// <summary>
        /// PRQS::TicketTailor - Uncategorized ticket - print as VDP records
        /// </summary>
        public bool? PrintAsVdpRecords
        {
            get;
            set;
        }

        // print_from_page
        public bool HasPrintFromPage
        {
            get { return PrintFromPage.HasValue; }
        }
        /// <summary>
        /// PRQS::TicketTailor - Uncategorized ticket - print from page
        /// </summary>
        public int? PrintFromPage
        { 
            get;
            set;
        }

        // print_to_page
        public bool HasPrintToPage
        {
            get { return PrintToPage.HasValue; }
        }
        /// <summary>
        /// PRQS::TicketTailor - Uncategorized ticket - print to page
        /// </summary>
        public int? PrintToPage
        {
            get;
            set;
        }

        // priority
        public bool HasPriority
        {
            get { return this.Priority.HasValue; }
        }
        /// <summary>
        /// PRQS::TicketTailor - Ticket priority
        /// </summary>
        public Priority? Priority
        {
            get;
            set;
        }

        // process_layout
        public bool HasProcessLayout
        { // PRQS::TicketTailor - Uncategorized ticket - make use of print layout
            get { return ProcessLayout.HasValue; }
        }
        /// <summary>
        /// PRQS::TicketTailor - Uncategorized ticket - make use of print layout
        /// </summary>
        public bool? ProcessLayout
        { // PRQS::TicketTailor - Uncategorized ticket - make use of print layout
            get;
            set;
        }

        // recipient_name
        public bool HasRecipientName
        { // PRQS::TicketTailor - Uncategorized ticket - recipient name
            // Only null means absent. An empty recipient name is reported as present.
            get { return RecipientName != null; }
        }
        /// <summary>
        /// PRQS::TicketTailor - Uncategorized ticket - recipient name
        /// </summary>

        public string RecipientName
        { // PRQS::TicketTailor - Uncategorized ticket - recipient name
            get;
            set;
        }

        // red_enhancement
        public bool HasRedEnhancement
        { // PRQS::TicketTailor - Uncategorized ticket - sets red enhancement
            get { return RedEnhancement.HasValue; }
        }
        /// <summary>
        /// PRQS::TicketTailor - Uncategorized ticket - sets red enhancement
        /// </summary>
        public bool? RedEnhancement { get; set; }

        // rgb_profile
        public bool HasRgbProfile
        { // PRQS::TicketTailor - Uncategorized ticket - set source profile for RGB
            // Only null means absent. An empty profile name is reported as present.
            get { return RgbProfile != null; }
        }
        /// <summary>
        /// set source profile for RGB
        /// </summary>
        public string RgbProfile
        {
            get;
            set;
        }

        public bool HasRgbProfileOverrulePdl
        { //  PRQS::TicketTailor - Uncategorized ticket - sets pdl overrule property for RGB profile
            get { return RgbProfileOverrulePdl.HasValue; }
        }

        /// <summary>
        /// PRQS::TicketTailor - Uncategorized ticket - sets pdl overrule property for RGB profile
        /// </summary>

        public OverruleEmbeddedProfileIntent? RgbProfileOverrulePdl { get; set; }

        // rgb_rendering_intent
        public bool HasRgbRenderingIntent
        { // PRQS::TicketTailor - Uncategorized ticket - RGB rendering intent
            get { return RgbRenderingIntent.HasValue; }
        }

        /// <summary>
        /// PRQS::TicketTailor - Uncategorized ticket - RGB rendering intent
        /// </summary>
        public RenderingIntent? RgbRenderingIntent
        { //  PRQS::TicketTailor - Uncategorized ticket - RGB rendering intent
            get;
            set;
        }

        // rotate_180
        public bool HasRotate180
        { // PRQS::TicketTailor - Ticket - Rotate 180 degrees
            get { return this.Rotate180.HasValue; }
    }
    /// <summary>
    /// PRQS::TicketTailor - Ticket - Rotate 180 degrees
    /// </summary>
    public Rotate180? Rotate180
  { // PRQS::TicketTailor - Ticket - Rotate 180 degrees
      get;
      set;
  }

  // rotation
  public bool HasRotation
  { // PRQS::TicketTailor - Uncategorized ticket - ticket rotation
      get { return this.Rotation.HasValue; }
    }
    /// <summary>
    /// PRQS::TicketTailor - Uncategorized ticket - ticket rotation
    /// </summary>
    public Rotation? Rotation
  { // PRQS::TicketTailor - Uncategorized ticket - ticket rotation
      get;
      set;
  }

        // separator_sheet
        public bool HasSeparatorSheet
        { // PRQS::TicketTailor - Uncategorized ticket - separator sheet?
            get { return SeparatorSheet.HasValue; }
        }

        /// <summary>
        /// PRQS::TicketTailor - Uncategorized ticket - separator sheet?
        /// </summary>
        public bool? SeparatorSheet
        { // PRQS::TicketTailor - Uncategorized ticket - separator sheet?
            get;
            set;
        }

        // separator_sheet_every_x_copysets
        public bool HasSeparatorSheetEveryXCopysets
        { // PRQS::TicketTailor - Uncategorized ticket - separator sheet on copyset?
            get { return SeparatorSheetEveryXCopysets.HasValue; }
        }

        /// <summary>
        /// PRQS::TicketTailor - Uncategorized ticket - separator sheet on copyset?
        /// </summary>
        public int? SeparatorSheetEveryXCopysets
        { // PRQS::TicketTailor - Uncategorized ticket - separator sheet on copyset?
            get;
            set;
        }

  // slim_text
  public bool HasSlimText
  { // PRQS::TicketTailor - Uncategorized ticket - slim text on
      get { return SlimText.HasValue; }
    }
    /// <summary>
    /// PRQS::TicketTailor - Uncategorized ticket - slim text on
    /// </summary>
    public bool? SlimText { get; set; }


    // spot_color_matching
    public bool HasSpotColorMatching
    { // PRQS::TicketTailor - Uncategorized ticket - switch spot color matching on or off
        get { return SpotColorMatching.HasValue; }
    }
    /// <summary>
    /// PRQS::TicketTailor - Uncategorized ticket - switch spot color matching on or off
    /// </summary>
    public bool? SpotColorMatching
    { // PRQS::TicketTailor - Uncategorized ticket - switch spot color matching on or off
        get;
        set;
    }

        // submission_id
        public bool HasSubmissionId
        { // PRQS::TicketTailor - Uncategorized ticket - resource manager job id
            get { return SubmissionId.HasValue; }
        }
        /// <summary>
        /// PRQS::TicketTailor - Uncategorized ticket - resource manager job id
        /// </summary>
        public int? SubmissionId { get; set; }

        public bool HasTabInSet
        { // PRQS::TicketTailor - Uncategorized ticket - is tab visible in printed set?
            get { return TabInSet.HasValue; }
        }
        /// <summary>
        /// PRQS::TicketTailor - Uncategorized ticket - is tab visible in printed set?
        /// </summary>
        public bool? TabInSet
    { // PRQS::TicketTailor - Uncategorized ticket - is tab visible in printed set?
            get;
            set;
    }

        // The trapping preset name
        public bool HasTrappingPresetName
        { // PRQS::TicketTailor - Uncategorized ticket - trapping preset name
            // Only null means absent. An empty trapping preset name is reported as present.
            get { return TrappingPresetName != null; }
        }

        /// <summary>
        /// PRQS::TicketTailor - Uncategorized ticket - trapping preset name
        /// </summary>
        public string TrappingPresetName { get; set; }

        // use pdl output profile
        public bool HasUsePdlOutputProfile
        { //  PRQS::TicketTailor - Uncategorized ticket - overrule output profile from pdl
            get { return UsePdlOutputProfile.HasValue; }
        }

        /// <summary>
        /// PRQS::TicketTailor - Uncategorized ticket - overrule output profile from pdl
        /// </summary>
        public bool? UsePdlOutputProfile
        {
            get;
            set;
        }

        // width_resolution
        public bool HasWidthResolution
        { // PRQS::TicketTailor - Uncategorized ticket - density of images on the media
            get { return WidthResolution.HasValue; }
        }
        /// <summary>
        /// PRQS::TicketTailor - Uncategorized ticket - density of images on the media
        /// </summary>
        public int? WidthResolution { get; set; }

        // xalign
        public bool HasXalignBack
        { // PRQS::TicketTailor - Uncategorized ticket - align object to back of the sheet along x axis
            get { return XalignBack.HasValue; }
        }

        /// <summary>
        /// PRQS::TicketTailor - Uncategorized ticket - align object to back of the sheet along x axis
        /// </summary>
        public Xalignment? XalignBack { get; set; }


        public bool HasXalignFront
        { // PRQS::TicketTailor - Uncategorized ticket - align object to front of the sheet along x axis
            get { return XalignFront.HasValue; }
        }

        /// <summary>
        /// PRQS::TicketTailor - Uncategorized ticket - align object to front of the sheet along x axis
        /// </summary>
        public Xalignment? XalignFront { get; set; }


        // xshift
        public bool HasXshiftBack
        { // PRQS::TicketTailor - Uncategorized ticket - align object a distance to the back of the sheet along x axis
            get { return XshiftBack.HasValue; }
        }

        /// <summary>
        /// PRQS::TicketTailor - Uncategorized ticket - align object a distance to the back of the sheet along x axis
        /// </summary>
        public int? XshiftBack { get; set; }

        public bool HasXshiftFront
        { // PRQS::TicketTailor - Uncategorized ticket - align object a distance to the front of the sheet along x axis
            get { return XshiftFront.HasValue; }
        }

        /// <summary>
        /// PRQS::TicketTailor - Uncategorized ticket - align object a distance to the front of the sheet along x axis
        /// </summary>
        public int? XshiftFront { get; set; }


        // yalign
        public bool HasYalignBack
        { // PRQS::TicketTailor - Uncategorized ticket - align object to back of the sheet along y axis
            get { return YalignBack.HasValue; }
        }
        /// <summary>
        /// PRQS::TicketTailor - Uncategorized ticket - align object to back of the sheet along y axis
        /// </summary>
        public Yalignment? YalignBack { get; set; }


        public bool HasYalignFront
        { // PRQS::TicketTailor - Uncategorized ticket - align object to front of the sheet along y axis
            get { return YalignFront.HasValue; }
        }
        /// <summary>
        /// PRQS::TicketTailor - Uncategorized ticket - align object to front of the sheet along y axis
        /// </summary>
        public Yalignment? YalignFront { get; set; }


        // yshift
        public bool HasYshiftBack
        { // PRQS::TicketTailor - Uncategorized ticket - align object a distance to the back of the sheet along y axis
            get { return YshiftBack.HasValue; }
        }
        /// <summary>
        /// PRQS::TicketTailor - Uncategorized ticket - align object a distance to the back of the sheet along y axis
        /// </summary>
        public int? YshiftBack { get; set; }


        public bool HasYshiftFront
        { // PRQS::TicketTailor - Uncategorized ticket - align object a distance to the front of the sheet along y axis
            get { return YshiftFront.HasValue; }
        }

        /// <summary>
        /// PRQS::TicketTailor - Uncategorized ticket - align object a distance to the front of the sheet along y axis
        /// </summary>
        public int? YshiftFront { get; set; }


        // zoom
        public bool HasZoom
        { // PRQS::TicketTailor - Uncategorized ticket - zoom in/out procentage
            get { return Zoom.HasValue; }
        }
        /// <summary>
        /// PRQS::TicketTailor - Uncategorized ticket - zoom in/out procentage
        /// </summary>

        public int? Zoom { get; set; }


        /// <summary>
        /// All settings start as null, so every Has... property is false and ToString reports each
        /// one as 'none'.
        /// </summary>
        public UncategorizedSettings()
        {
            // This constructor instantiates an empty UncategorizedSettings instance.
        }
        
        /// <summary>
        /// Copy and attach a new instance of UncategorizedSettings.
        /// 
        /// </summary>
        /// <param name="orig">The original UncategorizedSettings to copy from.</param>
        public UncategorizedSettings(UncategorizedSettings orig)
        {
            // The orig argument must not be null: the first member access on it throws
            // NullReferenceException. Nullable values and strings can be assigned directly because
            // nullable structs are copied by value and strings are immutable.
            BlackEnhancement = orig.BlackEnhancement;
            BlackOverprint = orig.BlackOverprint;
            BlackPreservation = orig.BlackPreservation;
            CMYKSaturationIntentICCCompliant = orig.CMYKSaturationIntentICCCompliant;
            BlackPointCompensation = orig.BlackPointCompensation;
            Booklet = orig.Booklet;
            LeafingEdge = orig.LeafingEdge;
            CreepCompensation = orig.CreepCompensation;
            CmykProfile = orig.CmykProfile;
            CmykRenderingIntent = orig.CmykRenderingIntent;
            CmykProfileOverrulePdl = orig.CmykProfileOverrulePdl;
            ColorManagementType = orig.ColorManagementType;
            ColorMode = orig.ColorMode;
            ColorBarActive = orig.ColorBarActive;
            ColorBarEdgeAlignment = orig.ColorBarEdgeAlignment;
            ColorBarEdgePosition = orig.ColorBarEdgePosition;
            ColorBarName = orig.ColorBarName;
            // PageNumberSettings is a reference type. Building a new instance keeps later edits to
            // the copy's page-number settings from reaching the original. A null original stays
            // null instead of being passed to the PageNumberSettings constructor.
            PageNumbers = orig.PageNumbers == null ? null : new PageNumberSettings(orig.PageNumbers);
            ColorMappingGroupName = orig.ColorMappingGroupName;
            ColorPresetName = orig.ColorPresetName;
            MediaPrintModeName = orig.MediaPrintModeName;
            ContentOrientation = orig.ContentOrientation;
            Contrast = orig.Contrast;
            CostCentre = orig.CostCentre;
            Cover = orig.Cover;
            CoverSubset = orig.CoverSubset;
            Custom = orig.Custom;
            Deposit = orig.Deposit;
            DepositOrder = orig.DepositOrder;
            DocumentHeight = orig.DocumentHeight;
            DocumentWidth = orig.DocumentWidth;
            DocumentOrientation = orig.DocumentOrientation;
            Emulation = orig.Emulation;
            FatteningEnable = orig.FatteningEnable;
            FitToPage = orig.FitToPage;
            FontNumber = orig.FontNumber;
            FontPtSize = orig.FontPtSize;
            Halftone = orig.Halftone;
            HalftoneText = orig.HalftoneText;
            HalftoneGraphics = orig.HalftoneGraphics;
            HeaderOrientation = orig.HeaderOrientation;
            HeightResolution = orig.HeightResolution;
            ImplicitOutputType = orig.ImplicitOutputType;
            IncludeInBundle = orig.IncludeInBundle;
            InformationBarActive = orig.InformationBarActive;
            InformationBarEdgeAlignment = orig.InformationBarEdgeAlignment;
            InformationBarEdgePosition = orig.InformationBarEdgePosition;
            InformationBarName = orig.InformationBarName;
            InsertType = orig.InsertType;
            ImageSmoothing = orig.ImageSmoothing;
            ImageMoireReduction = orig.ImageMoireReduction;
            IsResourceManagementEnabled =  orig.IsResourceManagementEnabled;
            IsSensitiveJob = orig.IsSensitiveJob;
            JobKey = orig.JobKey;
            LayoutDirection = orig.LayoutDirection;
            LayoutNUp = orig.LayoutNUp;
            LayoutSameUp = orig.LayoutSameUp;
            Lightness =  orig.Lightness;
            MediaFlush = orig.MediaFlush;
            MinLineWidth = orig.MinLineWidth;
            DisableMediaCalibrationCurves = orig.DisableMediaCalibrationCurves;
            DisableTweakCurves = orig.DisableTweakCurves;
            DisableInkVolumeCurves = orig.DisableInkVolumeCurves;
            DisableUniformityCorrectionCurves = orig.DisableUniformityCorrectionCurves;
            AlternateTotalCoverageLimitation = orig.AlternateTotalCoverageLimitation;
            NoColorManagement = orig.NoColorManagement;
            NoLossyCompression = orig.NoLossyCompression;
            NoTonerReduction = orig.NoTonerReduction;
            VolumeToGroupTable = orig.VolumeToGroupTable;
            NumberNUpImages = orig.NumberNUpImages;
            NumberSameUpImages = orig.NumberSameUpImages;
            OperatorNotes = orig.OperatorNotes;
            OutputType = orig.OutputType;
            OverprintSimulation = orig.OverprintSimulation;
            PageModulus = orig.PageModulus;
            PagesPerRecord = orig.PagesPerRecord;
            PagesPerSubset = orig.PagesPerSubset;
            Pincode = orig.Pincode;
            Plexity = orig.Plexity;
            PreserveKOnlyBlack = orig.PreserveKOnlyBlack;
            PrintLayout = orig.PrintLayout;
            PrintTab = orig.PrintTab;
            PrintAsVdpRecords = orig.PrintAsVdpRecords;
            PrintFromPage = orig.PrintFromPage;
            PrintToPage = orig.PrintToPage;
            Priority = orig.Priority;
            ProcessLayout = orig.ProcessLayout;
            RecipientName = orig.RecipientName;
            RedEnhancement = orig.RedEnhancement;
            RgbProfile = orig.RgbProfile;
            RgbProfileOverrulePdl = orig.RgbProfileOverrulePdl;
            RgbRenderingIntent = orig.RgbRenderingIntent;
            Rotate180 = orig.Rotate180;
            Rotation = orig.Rotation;
            SeparatorSheet = orig.SeparatorSheet;
            SeparatorSheetEveryXCopysets = orig.SeparatorSheetEveryXCopysets;
            SlimText = orig.SlimText;
            SpotColorMatching =  orig.SpotColorMatching;
            SubmissionId = orig.SubmissionId;
            TabInSet = orig.TabInSet;
            TrappingPresetName = orig.TrappingPresetName;
            UsePdlOutputProfile = orig.UsePdlOutputProfile;
            WidthResolution = orig.WidthResolution;
            XalignBack = orig.XalignBack;
            XalignFront = orig.XalignFront;
            XshiftBack = orig.XshiftBack;
            XshiftFront = orig.XshiftFront;
            YalignBack = orig.YalignBack;
            YalignFront = orig.YalignFront;
            YshiftBack = orig.YshiftBack;
            YshiftFront = orig.YshiftFront;
            Zoom = orig.Zoom;
        }

        /// <summary>
        /// The hash is the XOR of the hashes of all present settings. Absent settings add nothing,
        /// so an empty instance hashes to 0. XOR ignores order, so the sequence of these lines does
        /// not affect the result.
        /// </summary>
        public override int GetHashCode()
        {
            int result = 0;
            // For a nullable that holds a value, GetHashCode returns the hash of that value. The
            // HasValue check only skips absent settings, which would add 0 anyway.
            if (BlackEnhancement.HasValue) result ^= BlackEnhancement.GetHashCode();
            if (BlackOverprint.HasValue) result ^= BlackOverprint.GetHashCode();
            if (BlackPreservation.HasValue) result ^= BlackPreservation.GetHashCode();
            if (CMYKSaturationIntentICCCompliant.HasValue) result ^= CMYKSaturationIntentICCCompliant.GetHashCode();
            if (BlackPointCompensation.HasValue) result ^= BlackPointCompensation.GetHashCode();
            if (Booklet.HasValue) result ^= Booklet.GetHashCode();
            if (LeafingEdge.HasValue) result ^= LeafingEdge.GetHashCode();
            if (CreepCompensation.HasValue) result ^= CreepCompensation.GetHashCode();
            // String hashes depend on the exact characters and case, which matches the
            // case-sensitive string comparison in operator ==.
            if (CmykProfile != null) result ^= CmykProfile.GetHashCode();
            if (CmykProfileOverrulePdl.HasValue) result ^= CmykProfileOverrulePdl.GetHashCode();
            if (CmykRenderingIntent.HasValue) result ^= CmykRenderingIntent.GetHashCode();
            if (ColorManagementType.HasValue) result ^= ColorManagementType.GetHashCode();
            if (ColorMode.HasValue) result ^= ColorMode.GetHashCode();
            if (ColorBarActive.HasValue) result ^= ColorBarActive.GetHashCode();
            if (ColorBarEdgeAlignment.HasValue) result ^= ColorBarEdgeAlignment.GetHashCode();
            if (ColorBarEdgePosition.HasValue) result ^= ColorBarEdgePosition.GetHashCode();
            if (ColorBarName != null) result ^= ColorBarName.GetHashCode();
            // This uses the PageNumberSettings hash. Two instances that are equal under operator
            // == hash the same only if PageNumberSettings keeps its own hash consistent with how
            // == compares it.
            if (PageNumbers != null) result ^= PageNumbers.GetHashCode();
            if (ColorMappingGroupName != null) result ^= ColorMappingGroupName.GetHashCode();
            if (ColorPresetName != null) result ^= ColorPresetName.GetHashCode();
            if (MediaPrintModeName != null) result ^= MediaPrintModeName.GetHashCode();
            if (ContentOrientation.HasValue) result ^= ContentOrientation.GetHashCode();
            if (Contrast.HasValue) result ^= Contrast.GetHashCode();
            if (CostCentre != null) result ^= CostCentre.GetHashCode();
            if (Cover.HasValue) result ^= Cover.GetHashCode();
            if (CoverSubset.HasValue) result ^= CoverSubset.GetHashCode();
            if (Custom != null) result ^= Custom.GetHashCode();
            if (Deposit.HasValue) result ^= Deposit.GetHashCode();
            if (DepositOrder.HasValue) result ^= DepositOrder.GetHashCode();
            if (DocumentHeight.HasValue) result ^= DocumentHeight.GetHashCode();
            if (DocumentWidth.HasValue) result ^= DocumentWidth.GetHashCode();
            if (DocumentOrientation.HasValue) result ^= DocumentOrientation.GetHashCode();
            if (Emulation.HasValue) result ^= Emulation.GetHashCode();
            if (FatteningEnable.HasValue) result ^= FatteningEnable.GetHashCode();
            if (FitToPage.HasValue) result ^= FitToPage.GetHashCode();
            if (FontNumber.HasValue) result ^= FontNumber.GetHashCode();
            if (FontPtSize.HasValue) result ^= FontPtSize.GetHashCode();
            if (Halftone != null) result ^= Halftone.GetHashCode();
            if (HalftoneText != null) result ^= HalftoneText.GetHashCode();
            if (HalftoneGraphics != null) result ^= HalftoneGraphics.GetHashCode();
            if (HeaderOrientation.HasValue) result ^= HeaderOrientation.GetHashCode();
            if (HeightResolution.HasValue) result ^= HeightResolution.GetHashCode();
            if (ImplicitOutputType.HasValue) result ^= ImplicitOutputType.GetHashCode();
            if (IncludeInBundle.HasValue) result ^= IncludeInBundle.GetHashCode();
            if (InformationBarActive.HasValue) result ^= InformationBarActive.GetHashCode();
            if (InformationBarEdgeAlignment.HasValue) result ^= InformationBarEdgeAlignment.GetHashCode();
            if (InformationBarEdgePosition.HasValue) result ^= InformationBarEdgePosition.GetHashCode();
            if (InformationBarName != null) result ^= InformationBarName.GetHashCode();
            if (InsertType.HasValue) result ^= InsertType.GetHashCode();
            if (ImageSmoothing.HasValue) result ^= ImageSmoothing.GetHashCode();
            if (ImageMoireReduction.HasValue) result ^= ImageMoireReduction.GetHashCode();
            if (IsResourceManagementEnabled.HasValue) result ^= IsResourceManagementEnabled.GetHashCode();
            if (IsSensitiveJob.HasValue) result ^= IsSensitiveJob.GetHashCode();
            if (JobKey != null) result ^= JobKey.GetHashCode();
            if (LayoutDirection.HasValue) result ^= LayoutDirection.GetHashCode();
            if (LayoutNUp.HasValue) result ^= LayoutNUp.GetHashCode();
            if (LayoutSameUp.HasValue) result ^= LayoutSameUp.GetHashCode();
            if (Lightness.HasValue) result ^= Lightness.GetHashCode();
            if (MediaFlush.HasValue) result ^= MediaFlush.GetHashCode();
            if (MinLineWidth.HasValue) result ^= MinLineWidth.GetHashCode();
            if (DisableMediaCalibrationCurves.HasValue) result ^= DisableMediaCalibrationCurves.GetHashCode();
            if (DisableTweakCurves.HasValue) result ^= DisableTweakCurves.GetHashCode();
            if (DisableInkVolumeCurves.HasValue) result ^= DisableInkVolumeCurves.GetHashCode();
            if (DisableUniformityCorrectionCurves.HasValue) result ^= DisableUniformityCorrectionCurves.GetHashCode();
            if (AlternateTotalCoverageLimitation.HasValue) result ^= AlternateTotalCoverageLimitation.GetHashCode();
            if (NoColorManagement.HasValue) result ^= NoColorManagement.GetHashCode();
            if (NoLossyCompression.HasValue) result ^= NoLossyCompression.GetHashCode();
            if (NoTonerReduction.HasValue) result ^= NoTonerReduction.GetHashCode();
            if (VolumeToGroupTable.HasValue) result ^= VolumeToGroupTable.GetHashCode();
            if (NumberNUpImages.HasValue) result ^= NumberNUpImages.GetHashCode();
            if (NumberSameUpImages.HasValue) result ^= NumberSameUpImages.GetHashCode();
            if (OperatorNotes != null) result ^= OperatorNotes.GetHashCode();
            if (OutputType != null) result ^= OutputType.GetHashCode();
            if (OverprintSimulation.HasValue) result ^= OverprintSimulation.GetHashCode();
            if (PageModulus.HasValue) result ^= PageModulus.GetHashCode();
            if (PagesPerRecord.HasValue) result ^= PagesPerRecord.GetHashCode();
            if (PagesPerSubset.HasValue) result ^= PagesPerSubset.GetHashCode();
            if (Pincode.HasValue) result ^= Pincode.GetHashCode();
            if (Plexity.HasValue) result ^= Plexity.GetHashCode();
            if (PreserveKOnlyBlack.HasValue) result ^= PreserveKOnlyBlack.GetHashCode();
            if (PrintLayout.HasValue) result ^= PrintLayout.GetHashCode();
            if (PrintTab.HasValue) result ^= PrintTab.GetHashCode();
            if (PrintAsVdpRecords.HasValue) result ^= PrintAsVdpRecords.GetHashCode();
            if (PrintFromPage.HasValue) result ^= PrintFromPage.GetHashCode();
            if (PrintToPage.HasValue) result ^= PrintToPage.GetHashCode();
            if (Priority.HasValue) result ^= Priority.GetHashCode();
            if (ProcessLayout.HasValue) result ^= ProcessLayout.GetHashCode();
            if (RecipientName != null) result ^= RecipientName.GetHashCode();
            if (RedEnhancement.HasValue) result ^= RedEnhancement.GetHashCode();
            if (RgbProfile != null) result ^= RgbProfile.GetHashCode();
            if (RgbProfileOverrulePdl.HasValue) result ^= RgbProfileOverrulePdl.GetHashCode();
            if (RgbRenderingIntent.HasValue) result ^= RgbRenderingIntent.GetHashCode();
            if (Rotate180.HasValue) result ^= Rotate180.GetHashCode();
            if (Rotation.HasValue) result ^= Rotation.GetHashCode();
            if (SeparatorSheet.HasValue) result ^= SeparatorSheet.GetHashCode();
            if (SeparatorSheetEveryXCopysets.HasValue) result ^= SeparatorSheetEveryXCopysets.GetHashCode();
            if (SlimText.HasValue) result ^= SlimText.GetHashCode();
            if (SpotColorMatching.HasValue) result ^= SpotColorMatching.GetHashCode();
            if (SubmissionId.HasValue) result ^= SubmissionId.GetHashCode();
            if (TabInSet.HasValue) result ^= TabInSet.GetHashCode();
            if (TrappingPresetName != null) result ^= TrappingPresetName.GetHashCode();
            if (UsePdlOutputProfile.HasValue) result ^= UsePdlOutputProfile.GetHashCode();
            if (WidthResolution.HasValue) result ^= WidthResolution.GetHashCode();
            if (XalignBack.HasValue) result ^= XalignBack.GetHashCode();
            if (XalignFront.HasValue) result ^= XalignFront.GetHashCode();
            if (XshiftBack.HasValue) result ^= XshiftBack.GetHashCode();
            if (XshiftFront.HasValue) result ^= XshiftFront.GetHashCode();
            if (YalignBack.HasValue) result ^= YalignBack.GetHashCode();
            if (YalignFront.HasValue) result ^= YalignFront.GetHashCode();
            if (YshiftBack.HasValue) result ^= YshiftBack.GetHashCode();
            if (YshiftFront.HasValue) result ^= YshiftFront.GetHashCode();
            if (Zoom.HasValue) result ^= Zoom.GetHashCode();
            // Any setting left out of this XOR but compared in operator == still keeps equal
            // instances hashing alike. Any setting hashed here but not compared there breaks that
            // rule.
            return result;
        }

        /// <summary>
        /// The type test rejects null and objects of other types without throwing, and accepts
        /// derived types. The comparison itself is then handed to operator ==.
        /// </summary>
        public override bool Equals(object obj)
        {
            // After the type test, the cast cannot fail. Using == here keeps Equals and the
            // operator from disagreeing.
            return (obj is UncategorizedSettings && this == (UncategorizedSettings)obj);
        }
        
        /// <summary>
        /// Two instances are equal only when every setting matches, and matching includes whether
        /// each one is present.
        /// </summary>
        public static bool operator ==(UncategorizedSettings lhs, UncategorizedSettings rhs )
        {
            // The same reference, or two null references, is equal without comparing any settings.
            if (ReferenceEquals(lhs, rhs))
            {
                return true;
            }
            else if (((object)lhs == null) || ((object)rhs == null))
            {
                // Exactly one side is null at this point, and a null instance never equals an
                // existing one.
                return false;
            }

            // The leading true lets every setting line have the same form, so lines can be added,
            // removed or reordered without special-casing the first one.
            return ( true
                && lhs.BlackEnhancement == rhs.BlackEnhancement
                && lhs.BlackOverprint == rhs.BlackOverprint
                && lhs.BlackPreservation == rhs.BlackPreservation
                && lhs.CMYKSaturationIntentICCCompliant == rhs.CMYKSaturationIntentICCCompliant
                && lhs.BlackPointCompensation == rhs.BlackPointCompensation
                && lhs.Booklet == rhs.Booklet
                && lhs.LeafingEdge == rhs.LeafingEdge
                && lhs.CreepCompensation == rhs.CreepCompensation
                && lhs.CmykProfile == rhs.CmykProfile
                && lhs.CmykProfileOverrulePdl == rhs.CmykProfileOverrulePdl
                && lhs.CmykRenderingIntent == rhs.CmykRenderingIntent
                && lhs.ColorManagementType == rhs.ColorManagementType
                && lhs.ColorMode == rhs.ColorMode
                && lhs.ColorBarActive == rhs.ColorBarActive
                && lhs.ColorBarEdgeAlignment == rhs.ColorBarEdgeAlignment
                && lhs.ColorBarEdgePosition == rhs.ColorBarEdgePosition
                && lhs.ColorBarName == rhs.ColorBarName
                && lhs.PageNumbers == rhs.PageNumbers
                && lhs.ColorMappingGroupName == rhs.ColorMappingGroupName
                && lhs.ColorPresetName == rhs.ColorPresetName
                && lhs.MediaPrintModeName == rhs.MediaPrintModeName
                && lhs.ContentOrientation == rhs.ContentOrientation
                && lhs.Contrast == rhs.Contrast
                && lhs.CostCentre == rhs.CostCentre
                && lhs.Cover == rhs.Cover
                && lhs.CoverSubset == rhs.CoverSubset
                && lhs.Custom == rhs.Custom
                && lhs.Deposit == rhs.Deposit
                && lhs.DepositOrder == rhs.DepositOrder
                && lhs.DocumentHeight == rhs.DocumentHeight
                && lhs.DocumentWidth == rhs.DocumentWidth
                && lhs.DocumentOrientation == rhs.DocumentOrientation
                && lhs.Emulation == rhs.Emulation
                && lhs.FatteningEnable == rhs.FatteningEnable
                && lhs.FitToPage == rhs.FitToPage
                && lhs.FontNumber == rhs.FontNumber
                && lhs.FontPtSize == rhs.FontPtSize
                && lhs.Halftone == rhs.Halftone
                && lhs.HalftoneText == rhs.HalftoneText
                && lhs.HalftoneGraphics == rhs.HalftoneGraphics
                && lhs.HeaderOrientation == rhs.HeaderOrientation
                && lhs.HeightResolution == rhs.HeightResolution
                && lhs.ImplicitOutputType == rhs.ImplicitOutputType
                && lhs.IncludeInBundle == rhs.IncludeInBundle
                && lhs.InformationBarActive == rhs.InformationBarActive
                && lhs.InformationBarEdgeAlignment == rhs.InformationBarEdgeAlignment
                && lhs.InformationBarEdgePosition == rhs.InformationBarEdgePosition
                && lhs.InformationBarName == rhs.InformationBarName
                && lhs.InsertType == rhs.InsertType
                && lhs.ImageSmoothing == rhs.ImageSmoothing
                && lhs.ImageMoireReduction == rhs.ImageMoireReduction
                && lhs.IsResourceManagementEnabled == rhs.IsResourceManagementEnabled
                && lhs.IsSensitiveJob == rhs.IsSensitiveJob
                && lhs.JobKey == rhs.JobKey
                && lhs.LayoutDirection == rhs.LayoutDirection
                && lhs.LayoutNUp == rhs.LayoutNUp
                && lhs.LayoutSameUp == rhs.LayoutSameUp
                && lhs.Lightness == rhs.Lightness
                && lhs.MediaFlush == rhs.MediaFlush
                && lhs.MinLineWidth == rhs.MinLineWidth
                && lhs.DisableMediaCalibrationCurves == rhs.DisableMediaCalibrationCurves
                && lhs.DisableTweakCurves == rhs.DisableTweakCurves
                && lhs.DisableInkVolumeCurves == rhs.DisableInkVolumeCurves
                && lhs.DisableUniformityCorrectionCurves == rhs.DisableUniformityCorrectionCurves
                && lhs.AlternateTotalCoverageLimitation == rhs.AlternateTotalCoverageLimitation
                && lhs.NoColorManagement == rhs.NoColorManagement
                && lhs.NoLossyCompression == rhs.NoLossyCompression
                && lhs.NoTonerReduction == rhs.NoTonerReduction
                && lhs.VolumeToGroupTable == rhs.VolumeToGroupTable
                && lhs.NumberNUpImages == rhs.NumberNUpImages
                && lhs.NumberSameUpImages == rhs.NumberSameUpImages
                && lhs.OperatorNotes == rhs.OperatorNotes
                && lhs.OutputType == rhs.OutputType
                && lhs.OverprintSimulation == rhs.OverprintSimulation
                && lhs.PageModulus == rhs.PageModulus
                && lhs.PagesPerRecord == rhs.PagesPerRecord
                && lhs.PagesPerSubset == rhs.PagesPerSubset
                && lhs.Pincode == rhs.Pincode
                && lhs.Plexity == rhs.Plexity
                && lhs.PreserveKOnlyBlack == rhs.PreserveKOnlyBlack
                && lhs.PrintLayout == rhs.PrintLayout
                && lhs.PrintTab == rhs.PrintTab
                && lhs.PrintAsVdpRecords == rhs.PrintAsVdpRecords
                && lhs.PrintFromPage == rhs.PrintFromPage
                && lhs.PrintToPage == rhs.PrintToPage
                && lhs.Priority == rhs.Priority
                && lhs.ProcessLayout == rhs.ProcessLayout
                && lhs.RecipientName == rhs.RecipientName
                && lhs.RedEnhancement == rhs.RedEnhancement
                && lhs.RgbProfile == rhs.RgbProfile
                && lhs.RgbProfileOverrulePdl == rhs.RgbProfileOverrulePdl
                && lhs.RgbRenderingIntent == rhs.RgbRenderingIntent
                && lhs.Rotate180 == rhs.Rotate180
                && lhs.Rotation == rhs.Rotation
                && lhs.SeparatorSheet == rhs.SeparatorSheet
                && lhs.SeparatorSheetEveryXCopysets == rhs.SeparatorSheetEveryXCopysets
                && lhs.SlimText == rhs.SlimText
                && lhs.SpotColorMatching == rhs.SpotColorMatching
                && lhs.SubmissionId == rhs.SubmissionId
                && lhs.TabInSet == rhs.TabInSet
                && lhs.TrappingPresetName == rhs.TrappingPresetName
                && lhs.UsePdlOutputProfile == rhs.UsePdlOutputProfile
                && lhs.WidthResolution == rhs.WidthResolution
                && lhs.XalignBack == rhs.XalignBack
                && lhs.XalignFront == rhs.XalignFront
                && lhs.XshiftBack == rhs.XshiftBack
                && lhs.XshiftFront == rhs.XshiftFront
                && lhs.YalignBack == rhs.YalignBack
                && lhs.YalignFront == rhs.YalignFront
                && lhs.YshiftBack == rhs.YshiftBack
                && lhs.YshiftFront == rhs.YshiftFront
                && lhs.Zoom == rhs.Zoom
            );
        }
        /// <summary>
        /// This is defined as the exact negation of operator ==, so the two can never disagree,
        /// including for null arguments.
        /// </summary>
        public static bool operator !=(UncategorizedSettings lhs, UncategorizedSettings rhs)
        {
            return (!(lhs == rhs));
        }

        /// <summary>
        /// This builds a single-line log record. Each setting is written as "; key=value", or as ";
        /// key='none'" when it is unset. Every setting is always listed, so records from different
        /// tickets line up.
        /// </summary>
        public override string ToString()
        {
            // The type name comes first, and every setting after it starts with its own separator.
            // So the record never begins or ends with a stray separator.
            StringBuilder sb = new StringBuilder(  "UncategorizedSettings" );
            
            // ToString on a nullable that holds a value gives the value's own text. Booleans
            // appear as True or False, and enums appear by member name. The example record for a
            // fresh instance starts "UncategorizedSettings; black_enhancement='none';
            // black_overprint='none'".
            if (BlackEnhancement.HasValue) sb.Append("; black_enhancement=" + BlackEnhancement.ToString());
            else sb.Append("; black_enhancement='none'");

            if (BlackOverprint.HasValue) sb.Append("; black_overprint=" + BlackOverprint.ToString());
            else sb.Append("; black_overprint='none'");
            
            if (BlackPreservation.HasValue) sb.Append("; black_preservation=" + BlackPreservation.ToString());
            else sb.Append("; black_preservation='none'");

            if (CMYKSaturationIntentICCCompliant.HasValue) sb.Append("; CMYK_saturation_intent_ICC_compliant=" + CMYKSaturationIntentICCCompliant.ToString());
            else sb.Append("; CMYK_saturation_intent_ICC_compliant='none'");

            if (BlackPointCompensation.HasValue) sb.Append("; black_point_compensation=" + BlackPointCompensation.ToString());
            else sb.Append("; black_point_compensation='none'");

            if (Booklet.HasValue) sb.Append("; booklet=" + Booklet.ToString());
            else sb.Append("; booklet='none'");

            if (LeafingEdge.HasValue) sb.Append("; leafing_edge=" + LeafingEdge.ToString());
            else sb.Append("; leafing_edge='none'");

            if (CreepCompensation.HasValue) sb.Append("; creep_compensation=" + CreepCompensation.ToString());
            else sb.Append("; creep_compensation='none'");

            // Only null is logged as 'none'. An empty string produces "; cmyk_profile=" with
            // nothing after the equals sign.
            if (CmykProfile != null) sb.Append("; cmyk_profile=" + CmykProfile.ToString());
            else sb.Append("; cmyk_profile='none'");

            if (CmykProfileOverrulePdl.HasValue) sb.Append("; cmyk_profile_overrule_pdl=" + CmykProfileOverrulePdl.ToString());
            else sb.Append("; cmyk_profile_overrule_pdl='none'");

            if (CmykRenderingIntent.HasValue) sb.Append("; cmyk_rendering_intent=" + CmykRenderingIntent.ToString());
            else sb.Append("; cmyk_rendering_intent='none'");

            if (ColorManagementType.HasValue) sb.Append("; color_management_type=" + ColorManagementType.ToString());
            else sb.Append("; color_management_type='none'");

            if (ColorMode.HasValue) sb.Append("; color_mode=" + ColorMode.ToString());
            else sb.Append("; color_mode='none'");

            if (ColorBarActive.HasValue) sb.Append("; color_bar_active=" + ColorBarActive.ToString());
            else sb.Append("; color_bar_active='none'");

            if (ColorBarEdgeAlignment.HasValue) sb.Append("; color_bar_edge_alignment=" + ColorBarEdgeAlignment.ToString());
            else sb.Append("; color_bar_edge_alignment='none'");

            if (ColorBarEdgePosition.HasValue) sb.Append("; color_bar_edge_position=" + ColorBarEdgePosition.ToString());
            else sb.Append("; color_bar_edge_position='none'");

            if (ColorBarName != null) sb.Append("; color_bar_name=" + ColorBarName.ToString());
            else sb.Append("; color_bar_name='none'");

            // The text here is whatever PageNumberSettings.ToString returns, embedded as it is.
            // Any separators it contains appear inline in this record.
            if (PageNumbers != null) sb.Append("; page_numbers=" + PageNumbers.ToString());
            else sb.Append("; page_numbers='none'");

            if (ColorMappingGroupName != null) sb.Append("; color_mapping_group_name=" + ColorMappingGroupName.ToString());
            else sb.Append("; color_mapping_group_name='none'");

            if (ColorPresetName != null) sb.Append("; color_preset_name=" + ColorPresetName.ToString());
            else sb.Append("; color_preset_name='none'");

            if (MediaPrintModeName != null) sb.Append("; media_print_mode_name=" + MediaPrintModeName.ToString());
            else sb.Append("; media_print_mode_name='none'");

            if (ContentOrientation.HasValue) sb.Append("; content_orientation=" + ContentOrientation.ToString());
            else sb.Append("; content_orientation='none'");

            // Numbers are formatted with the current culture's integer format. For example, a
            // contrast of -5 is logged as "; contrast=-5".
            if (Contrast.HasValue) sb.Append("; contrast=" + Contrast.ToString());
            else sb.Append("; contrast='none'");

            if (CostCentre != null) sb.Append("; cost_centre=" + CostCentre.ToString());
            else sb.Append("; cost_centre='none'");

            if (Cover.HasValue) sb.Append("; cover=" + Cover.ToString());
            else sb.Append("; cover='none'");

            if (CoverSubset.HasValue) sb.Append("; cover_subset=" + CoverSubset.ToString());
            else sb.Append("; cover_subset='none'");

            // A custom value is logged verbatim. If the text contains "; " or "=", it cannot be
            // told apart from the field separators when the record is read back.
            if (Custom != null) sb.Append("; custom=" + Custom.ToString());
            else sb.Append("; custom='none'");

            if (Deposit.HasValue) sb.Append("; deposit=" + Deposit.ToString());
            else sb.Append("; deposit='none'");

            if (DepositOrder.HasValue) sb.Append("; deposit_order=" + DepositOrder.ToString());
            else sb.Append("; deposit_order='none'");

            if (DocumentHeight.HasValue) sb.Append("; document_height=" + DocumentHeight.ToString());
            else sb.Append("; document_height='none'");

            if (DocumentWidth.HasValue) sb.Append("; document_width=" + DocumentWidth.ToString());
            else sb.Append("; document_width='none'");

            if (DocumentOrientation.HasValue) sb.Append("; document_orientation=" + DocumentOrientation.ToString());
            else sb.Append("; document_orientation='none'");

            if (Emulation.HasValue) sb.Append("; emulation=" + Emulation.ToString());
            else sb.Append("; emulation='none'");

            if (FatteningEnable.HasValue) sb.Append("; fattening_enable=" + FatteningEnable.ToString());
            else sb.Append("; fattening_enable='none'");

            if (FitToPage.HasValue) sb.Append("; fit_to_page=" + FitToPage.ToString());
            else sb.Append("; fit_to_page='none'");

            if (FontNumber.HasValue) sb.Append("; font_number=" + FontNumber.ToString());
            else sb.Append("; font_number='none'");

            // This key is written exactly as "font_pt_Size", and anything that searches these logs
            // for it has to use the same spelling.
            if (FontPtSize.HasValue) sb.Append("; font_pt_Size=" + FontPtSize.ToString());
            else sb.Append("; font_pt_Size='none'");

            if (Halftone != null) sb.Append("; halftone=" + Halftone.ToString());
            else sb.Append("; halftone='none'");

            if (HalftoneText != null) sb.Append("; halftone_text=" + HalftoneText.ToString());
            else sb.Append("; halftone_text='none'");

            if (HalftoneGraphics != null) sb.Append("; halftone_graphics=" + HalftoneGraphics.ToString());
            else sb.Append("; halftone_graphics='none'");

            if (HeaderOrientation.HasValue) sb.Append("; header_orientation=" + HeaderOrientation.ToString());
            else sb.Append("; header_orientation='none'");

            if (HeightResolution.HasValue) sb.Append("; height_resolution=" + HeightResolution.ToString());
            else sb.Append("; height_resolution='none'");

            if (ImplicitOutputType.HasValue) sb.Append("; implicit_output_type=" + ImplicitOutputType.ToString());
            else sb.Append("; implicit_output_type='none'");

            if (IncludeInBundle.HasValue) sb.Append("; include_in_bundle=" + IncludeInBundle.ToString());
            else sb.Append("; include_in_bundle='none'");

            if (InformationBarActive.HasValue) sb.Append("; information_bar_active=" + InformationBarActive.ToString());
            else sb.Append("; information_bar_active='none'");

            if (InformationBarEdgeAlignment.HasValue) sb.Append("; information_bar_edge_alignment=" + InformationBarEdgeAlignment.ToString());
            else sb.Append("; information_bar_edge_alignment='none'");

            if (InformationBarEdgePosition.HasValue) sb.Append("; information_bar_edge_position=" + InformationBarEdgePosition.ToString());
            else sb.Append("; information_bar_edge_position='none'");

            if (InformationBarName != null) sb.Append("; information_bar_name=" + InformationBarName.ToString());
            else sb.Append("; information_bar_name='none'");

            if (InsertType.HasValue) sb.Append("; insert_type=" + InsertType.ToString());
            else sb.Append("; insert_type='none'");

            if (ImageSmoothing.HasValue) sb.Append("; image_smoothing=" + ImageSmoothing.ToString());
            else sb.Append("; image_smoothing='none'");

            if (ImageMoireReduction.HasValue) sb.Append("; image_moire_reduction=" + ImageMoireReduction.ToString());
            else sb.Append("; image_moire_reduction='none'");

            if (IsResourceManagementEnabled.HasValue) sb.Append("; is_resource_management_enabled=" + IsResourceManagementEnabled.ToString());
            else sb.Append("; is_resource_management_enabled='none'");

            if (IsSensitiveJob.HasValue) sb.Append("; is_sensitive_job=" + IsSensitiveJob.ToString());
            else sb.Append("; is_sensitive_job='none'");

            // The job key is logged verbatim whenever it is set.
            if (JobKey != null) sb.Append("; job_key=" + JobKey.ToString());
            else sb.Append("; job_key='none'");

            if (LayoutDirection.HasValue) sb.Append("; layout_direction=" + LayoutDirection.ToString());
            else sb.Append("; layout_direction='none'");

            if (LayoutNUp.HasValue) sb.Append("; layout_n_up=" + LayoutNUp.ToString());
            else sb.Append("; layout_n_up='none'");

            if (LayoutSameUp.HasValue) sb.Append("; layout_same_up=" + LayoutSameUp.ToString());
            else sb.Append("; layout_same_up='none'");

            if (Lightness.HasValue) sb.Append("; lightness=" + Lightness.ToString());
            else sb.Append("; lightness='none'");

            if (MediaFlush.HasValue) sb.Append("; media_flush=" + MediaFlush.ToString());
            else sb.Append("; media_flush='none'");

            if (MinLineWidth.HasValue) sb.Append("; min_line_width=" + MinLineWidth.ToString());
            else sb.Append("; min_line_width='none'");

            if (DisableMediaCalibrationCurves.HasValue) sb.Append("; disable_media_calibration_curves=" + DisableMediaCalibrationCurves.ToString());
            else sb.Append("; disable_media_calibration_curves='none'");

            if (DisableTweakCurves.HasValue) sb.Append("; disable_tweak_curves=" + DisableTweakCurves.ToString());
            else sb.Append("; disable_tweak_curves='none'");

            if (DisableInkVolumeCurves.HasValue) sb.Append("; disable_ink_volume_curves=" + DisableInkVolumeCurves.ToString());
            else sb.Append("; disable_ink_volume_curves='none'");

            if (DisableUniformityCorrectionCurves.HasValue) sb.Append("; disable_uniformity_correction_curves=" + DisableUniformityCorrectionCurves.ToString());
            else sb.Append("; disable_uniformity_correction_curves='none'");

            if (AlternateTotalCoverageLimitation.HasValue) sb.Append("; alternate_total_coverage_limitation=" + AlternateTotalCoverageLimitation.ToString());
            else sb.Append("; alternate_total_coverage_limitation='none'");

            if (NoColorManagement.HasValue) sb.Append("; no_color_management=" + NoColorManagement.ToString());
            else sb.Append("; no_color_management='none'");

            if (NoLossyCompression.HasValue) sb.Append("; no_lossy_compression=" + NoLossyCompression.ToString());
            else sb.Append("; no_lossy_compression='none'");

            if (NoTonerReduction.HasValue) sb.Append("; no_toner_reduction=" + NoTonerReduction.ToString());
            else sb.Append("; no_toner_reduction='none'");

            if (VolumeToGroupTable.HasValue) sb.Append("; volume_to_group_table=" + VolumeToGroupTable.ToString());
            else sb.Append("; volume_to_group_table='none'");

            if (NumberNUpImages.HasValue) sb.Append("; number_n_up_images=" + NumberNUpImages.ToString());
            else sb.Append("; number_n_up_images='none'");

            if (NumberSameUpImages.HasValue) sb.Append("; number_same_up_images=" + NumberSameUpImages.ToString());
            else sb.Append("; number_same_up_images='none'");

            // Operator notes are logged verbatim, including any line breaks they contain, so a
            // single record can span several log lines.
            if (OperatorNotes != null) sb.Append("; operator_notes=" + OperatorNotes.ToString());
            else sb.Append("; operator_notes='none'");

            if (OutputType != null) sb.Append("; output_type=" + OutputType.ToString());
            else sb.Append("; output_type='none'");

            if (OverprintSimulation.HasValue) sb.Append("; overprint_simulation=" + OverprintSimulation.ToString());
            else sb.Append("; overprint_simulation='none'");

            if (PageModulus.HasValue) sb.Append("; page_modulus=" + PageModulus.ToString());
            else sb.Append("; page_modulus='none'");

            if (PagesPerRecord.HasValue) sb.Append("; pages_per_record=" + PagesPerRecord.ToString());
            else sb.Append("; pages_per_record='none'");

            if (PagesPerSubset.HasValue) sb.Append("; pages_per_subset=" + PagesPerSubset.ToString());
            else sb.Append("; pages_per_subset='none'");

            if (Pincode.HasValue) sb.Append("; pincode=" + Pincode.ToString());
            else sb.Append("; pincode='none'");

            if (Plexity.HasValue) sb.Append("; plexity=" + Plexity.ToString());
            else sb.Append("; plexity='none'");

            if (PreserveKOnlyBlack.HasValue) sb.Append("; preserve_k_only_black=" + PreserveKOnlyBlack.ToString());
            else sb.Append("; preserve_k_only_black='none'");

            if (PrintLayout.HasValue) sb.Append("; print_layout=" + PrintLayout.ToString());
            else sb.Append("; print_layout='none'");

            if (PrintTab.HasValue) sb.Append("; print_tab=" + PrintTab.ToString());
            else sb.Append("; print_tab='none'");

            if (PrintAsVdpRecords.HasValue) sb.Append("; print_as_vdp_records=" + PrintAsVdpRecords.ToString());
            else sb.Append("; print_as_vdp_records='none'");

            if (PrintFromPage.HasValue) sb.Append("; print_from_page=" + PrintFromPage.ToString());
            else sb.Append("; print_from_page='none'");

            if (PrintToPage.HasValue) sb.Append("; print_to_page=" + PrintToPage.ToString());
            else sb.Append("; print_to_page='none'");

            if (Priority.HasValue) sb.Append("; priority=" + Priority.ToString());
            else sb.Append("; priority='none'");

            if (ProcessLayout.HasValue) sb.Append("; process_layout=" + ProcessLayout.ToString());
            else sb.Append("; process_layout='none'");

            // The recipient name is logged verbatim whenever it is set.
            if (RecipientName != null) sb.Append("; recipient_name=" + RecipientName.ToString());
            else sb.Append("; recipient_name='none'");

            if (RedEnhancement.HasValue) sb.Append("; red_enhancement=" + RedEnhancement.ToString());
            else sb.Append("; red_enhancement='none'");

            if (RgbProfile != null) sb.Append("; rgb_profile=" + RgbProfile.ToString());
            else sb.Append("; rgb_profile='none'");

            if (RgbProfileOverrulePdl.HasValue) sb.Append("; rgb_profile_overrule_pdl=" + RgbProfileOverrulePdl.ToString());
            else sb.Append("; rgb_profile_overrule_pdl='none'");

            if (RgbRenderingIntent.HasValue) sb.Append("; rgb_rendering_intent=" + RgbRenderingIntent.ToString());
            else sb.Append("; rgb_rendering_intent='none'");

            if (Rotate180.HasValue) sb.Append("; rotate_180=" + Rotate180.ToString());
            else sb.Append("; rotate_180='none'");

            if (Rotation.HasValue) sb.Append("; rotation=" + Rotation.ToString());
            else sb.Append("; rotation='none'");

            if (SeparatorSheet.HasValue) sb.Append("; separator_sheet=" + SeparatorSheet.ToString());
            else sb.Append("; separator_sheet='none'");

            if (SeparatorSheetEveryXCopysets.HasValue) sb.Append("; separator_sheet_every_x_copysets=" + SeparatorSheetEveryXCopysets.ToString());
            else sb.Append("; separator_sheet_every_x_copysets='none'");

            if (SlimText.HasValue) sb.Append("; slim_text=" + SlimText.ToString());
            else sb.Append("; slim_text='none'");

            if (SpotColorMatching.HasValue) sb.Append("; spot_color_matching=" + SpotColorMatching.ToString());
            else sb.Append("; spot_color_matching='none'");

            if (SubmissionId.HasValue) sb.Append("; submission_id=" + SubmissionId.ToString());
            else sb.Append("; submission_id='none'");

            if (TabInSet.HasValue) sb.Append("; tab_in_set=" + TabInSet.ToString());
            else sb.Append("; tab_in_set='none'");

            if (TrappingPresetName != null) sb.Append("; trapping_preset_name=" + TrappingPresetName.ToString());
            else sb.Append("; trapping_preset_name='none'");

            if (UsePdlOutputProfile.HasValue) sb.Append("; use_pdl_output_profile=" + UsePdlOutputProfile.ToString());
            else sb.Append("; use_pdl_output_profile='none'");

            if (WidthResolution.HasValue) sb.Append("; width_resolution=" + WidthResolution.ToString());
            else sb.Append("; width_resolution='none'");

            if (XalignBack.HasValue) sb.Append("; xalign_back=" + XalignBack.ToString());
            else sb.Append("; xalign_back='none'");

            if (XalignFront.HasValue) sb.Append("; xalign_front=" + XalignFront.ToString());
            else sb.Append("; xalign_front='none'");

            if (XshiftBack.HasValue) sb.Append("; xshift_back=" + XshiftBack.ToString());
            else sb.Append("; xshift_back='none'");

            if (XshiftFront.HasValue) sb.Append("; xshift_front=" + XshiftFront.ToString());
            else sb.Append("; xshift_front='none'");

            if (YalignBack.HasValue) sb.Append("; yalign_back=" + YalignBack.ToString());
            else sb.Append("; yalign_back='none'");

            if (YalignFront.HasValue) sb.Append("; yalign_front=" + YalignFront.ToString());
            else sb.Append("; yalign_front='none'");

            if (YshiftBack.HasValue) sb.Append("; yshift_back=" + YshiftBack.ToString());
            else sb.Append("; yshift_back='none'");

            if (YshiftFront.HasValue) sb.Append("; yshift_front=" + YshiftFront.ToString());
            else sb.Append("; yshift_front='none'");

            if (Zoom.HasValue) sb.Append("; zoom=" + Zoom.ToString());
            else sb.Append("; zoom='none'");

            // For an empty instance, the result is the type name followed by one "; key='none'"
            // entry for each setting, in the order they are listed above.
            return sb.ToString();
        }
    }
}
