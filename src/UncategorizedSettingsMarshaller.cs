/*
 * Converts an UncategorizedSettings object to and from a compact binary form over a BinaryWriter
 * and BinaryReader. Each of the 112 settings is stored as a one-byte presence flag, followed by
 * that setting's own marshaller bytes only when the flag is true, so an absent nullable value or a
 * null reference costs exactly one byte. SizeOf predicts how many bytes Encode will emit by adding
 * the same terms, and Decode reads the flags and payloads back in the identical sequence. The
 * three methods keep no shared state. They are tied together only by the field order and by the
 * marshaller chosen for each field, and these must match exactly in all three.
 */
using System.IO;
using Ixvera.Proglibs.Ipc2;
using Ixvera.IFace.Renderobjects;
using Ixvera.IFace.Printqualitysettings;
namespace Ixvera.IFace.Ticketsettingsi
{
  /// <summary>
  /// Holds no fields of its own, so every call depends only on its arguments. Adding, removing or
  /// reordering a setting means editing SizeOf, Encode and Decode in step, and any reader of
  /// previously encoded bytes must follow the same change.
  /// </summary>
  public static class UncategorizedSettingsMarshaller
  {
    /// <summary>
    /// Computes the byte count that Encode writes for value without touching any stream. Each field
    /// adds sizeof(bool), which C# fixes at 1, for its flag, and a present field adds whatever its
    /// marshaller's SizeOf reports. A value with every setting absent sizes to 112. The total
    /// equals Encode's output only while each field marshaller's SizeOf agrees with its Encode. A
    /// null value throws NullReferenceException on the first property read.
    /// </summary>
    public static int SizeOf(UncategorizedSettings value)
    {
      // The running total starts at zero. Each field below adds two terms: its flag byte, then
      // either zero or its payload size.
      int totalSize = 0;
      // The flag byte is counted whether or not BlackEnhancement is set, because Encode writes the
      // flag in both cases.
      totalSize += sizeof(bool);
      // The payload is counted only when HasValue is true, matching Encode, which skips the
      // marshaller for absent values. A BlackEnhancement explicitly set to false still adds
      // BoolMarshaller's size, because a present false is distinct from an absent value.
      totalSize += !value.BlackEnhancement.HasValue ? 0 : BoolMarshaller.SizeOf(value.BlackEnhancement.Value);
      totalSize += sizeof(bool);
      // Non-bool settings follow the same flag-then-payload pattern through their own marshaller,
      // here ForceBlackOverprintMarshaller. The marshaller named for a field here must be the one
      // Encode and Decode use for it, or the predicted size and the written bytes disagree.
      totalSize += !value.BlackOverprint.HasValue ? 0 : ForceBlackOverprintMarshaller.SizeOf(value.BlackOverprint.Value);
      totalSize += sizeof(bool);
      totalSize += !value.BlackPreservation.HasValue ? 0 : BoolMarshaller.SizeOf(value.BlackPreservation.Value);
      totalSize += sizeof(bool);
      // A bool setting costs two terms when present, the flag byte plus BoolMarshaller's size, and
      // only the flag byte when absent. True and false both count as present.
      totalSize += !value.CMYKSaturationIntentICCCompliant.HasValue ? 0 : BoolMarshaller.SizeOf(value.CMYKSaturationIntentICCCompliant.Value);
      totalSize += sizeof(bool);
      totalSize += !value.BlackPointCompensation.HasValue ? 0 : BlackpointCompensationMarshaller.SizeOf(value.BlackPointCompensation.Value);
      totalSize += sizeof(bool);
      // Booklet, LeafingEdge and CreepCompensation each have a dedicated marshaller. A present
      // value's size is whatever that marshaller reports and cannot be assumed to equal another
      // field's.
      totalSize += !value.Booklet.HasValue ? 0 : BookletMarshaller.SizeOf(value.Booklet.Value);
      totalSize += sizeof(bool);
      totalSize += !value.LeafingEdge.HasValue ? 0 : LeafingEdgeMarshaller.SizeOf(value.LeafingEdge.Value);
      totalSize += sizeof(bool);
      totalSize += !value.CreepCompensation.HasValue ? 0 : CreepCompensationMarshaller.SizeOf(value.CreepCompensation.Value);
      totalSize += sizeof(bool);
      // Reference-typed settings such as the CmykProfile string test for null instead of HasValue.
      // An empty string is not null, so it counts as present and its StringMarshaller size is
      // added.
      totalSize += value.CmykProfile == null ? 0 : StringMarshaller.SizeOf(value.CmykProfile);
      totalSize += sizeof(bool);
      totalSize += !value.CmykProfileOverrulePdl.HasValue ? 0 : OverruleEmbeddedProfileIntentMarshaller.SizeOf(value.CmykProfileOverrulePdl.Value);
      totalSize += sizeof(bool);
      totalSize += !value.CmykRenderingIntent.HasValue ? 0 : RenderingIntentMarshaller.SizeOf(value.CmykRenderingIntent.Value);
      totalSize += sizeof(bool);
      // ColorManagementType is sized here, while the separate NoColorManagement setting sits much
      // later in the order. The two are independent slots: setting one neither clears nor sizes
      // the other.
      totalSize += !value.ColorManagementType.HasValue ? 0 : ColorManagementTypeMarshaller.SizeOf(value.ColorManagementType.Value);
      totalSize += sizeof(bool);
      totalSize += !value.ColorMode.HasValue ? 0 : ColorModeMarshaller.SizeOf(value.ColorMode.Value);
      totalSize += sizeof(bool);
      // The color bar group is four consecutive slots: ColorBarActive, ColorBarEdgeAlignment,
      // ColorBarEdgePosition and ColorBarName. None depends on another, so a name without an
      // active flag is sized and sent exactly as given.
      totalSize += !value.ColorBarActive.HasValue ? 0 : BoolMarshaller.SizeOf(value.ColorBarActive.Value);
      totalSize += sizeof(bool);
      totalSize += !value.ColorBarEdgeAlignment.HasValue ? 0 : EdgeAlignmentMarshaller.SizeOf(value.ColorBarEdgeAlignment.Value);
      totalSize += sizeof(bool);
      totalSize += !value.ColorBarEdgePosition.HasValue ? 0 : EdgePositionMarshaller.SizeOf(value.ColorBarEdgePosition.Value);
      totalSize += sizeof(bool);
      totalSize += value.ColorBarName == null ? 0 : StringMarshaller.SizeOf(value.ColorBarName);
      totalSize += sizeof(bool);
      // PageNumbers is the only setting sized through PageNumberSettingsMarshaller. Its Encode and
      // Decode also receive the brokers argument, but this size call passes only the object.
      totalSize += value.PageNumbers == null ? 0 : PageNumberSettingsMarshaller.SizeOf(value.PageNumbers);
      totalSize += sizeof(bool);
      totalSize += value.ColorMappingGroupName == null ? 0 : StringMarshaller.SizeOf(value.ColorMappingGroupName);
      totalSize += sizeof(bool);
      totalSize += value.ColorPresetName == null ? 0 : StringMarshaller.SizeOf(value.ColorPresetName);
      totalSize += sizeof(bool);
      totalSize += value.MediaPrintModeName == null ? 0 : StringMarshaller.SizeOf(value.MediaPrintModeName);
      totalSize += sizeof(bool);
      totalSize += !value.ContentOrientation.HasValue ? 0 : OrientationMarshaller.SizeOf(value.ContentOrientation.Value);
      totalSize += sizeof(bool);
      // Integer settings go through IntMarshaller. A present Contrast of 0 is still present and
      // adds its payload size, so zero and absent stay different in the byte stream.
      totalSize += !value.Contrast.HasValue ? 0 : IntMarshaller.SizeOf(value.Contrast.Value);
      totalSize += sizeof(bool);
      totalSize += value.CostCentre == null ? 0 : StringMarshaller.SizeOf(value.CostCentre);
      totalSize += sizeof(bool);
      // Cover and the following CoverSubset share CoverMarshaller, so their payloads use the same
      // encoding. They remain separate slots with separate flags, and the order is the only thing
      // that tells them apart.
      totalSize += !value.Cover.HasValue ? 0 : CoverMarshaller.SizeOf(value.Cover.Value);
      totalSize += sizeof(bool);
      totalSize += !value.CoverSubset.HasValue ? 0 : CoverMarshaller.SizeOf(value.CoverSubset.Value);
      totalSize += sizeof(bool);
      totalSize += value.Custom == null ? 0 : StringMarshaller.SizeOf(value.Custom);
      totalSize += sizeof(bool);
      // Deposit and DepositOrder are sized by different marshallers even though they sit side by
      // side. Either can be present without the other, and a present one adds only its own
      // marshaller's size.
      totalSize += !value.Deposit.HasValue ? 0 : DepositMarshaller.SizeOf(value.Deposit.Value);
      totalSize += sizeof(bool);
      totalSize += !value.DepositOrder.HasValue ? 0 : DepositOrderMarshaller.SizeOf(value.DepositOrder.Value);
      totalSize += sizeof(bool);
      // DocumentHeight comes before DocumentWidth. Both are IntMarshaller payloads, so a reader
      // expecting width first would swap the two integers without any error being raised.
      totalSize += !value.DocumentHeight.HasValue ? 0 : IntMarshaller.SizeOf(value.DocumentHeight.Value);
      totalSize += sizeof(bool);
      totalSize += !value.DocumentWidth.HasValue ? 0 : IntMarshaller.SizeOf(value.DocumentWidth.Value);
      totalSize += sizeof(bool);
      // DocumentOrientation reuses OrientationMarshaller, which ContentOrientation also uses. The
      // two settings are distinguished only by their position in the field sequence.
      totalSize += !value.DocumentOrientation.HasValue ? 0 : OrientationMarshaller.SizeOf(value.DocumentOrientation.Value);
      totalSize += sizeof(bool);
      totalSize += !value.Emulation.HasValue ? 0 : EmulationMarshaller.SizeOf(value.Emulation.Value);
      totalSize += sizeof(bool);
      totalSize += !value.FatteningEnable.HasValue ? 0 : FatteningEnableMarshaller.SizeOf(value.FatteningEnable.Value);
      totalSize += sizeof(bool);
      totalSize += !value.FitToPage.HasValue ? 0 : FitToPageMarshaller.SizeOf(value.FitToPage.Value);
      totalSize += sizeof(bool);
      totalSize += !value.FontNumber.HasValue ? 0 : IntMarshaller.SizeOf(value.FontNumber.Value);
      totalSize += sizeof(bool);
      totalSize += !value.FontPtSize.HasValue ? 0 : IntMarshaller.SizeOf(value.FontPtSize.Value);
      totalSize += sizeof(bool);
      // The three halftone strings are sized independently. With only Halftone set, it adds its
      // flag plus its string payload, while HalftoneText and HalftoneGraphics add one flag byte
      // each.
      totalSize += value.Halftone == null ? 0 : StringMarshaller.SizeOf(value.Halftone);
      totalSize += sizeof(bool);
      totalSize += value.HalftoneText == null ? 0 : StringMarshaller.SizeOf(value.HalftoneText);
      totalSize += sizeof(bool);
      totalSize += value.HalftoneGraphics == null ? 0 : StringMarshaller.SizeOf(value.HalftoneGraphics);
      totalSize += sizeof(bool);
      totalSize += !value.HeaderOrientation.HasValue ? 0 : HeaderOrientationMarshaller.SizeOf(value.HeaderOrientation.Value);
      totalSize += sizeof(bool);
      // HeightResolution sits in the middle of the list, while WidthResolution comes near the end.
      // The layout is positional rather than grouped by meaning, and it must be kept exactly as it
      // is.
      totalSize += !value.HeightResolution.HasValue ? 0 : IntMarshaller.SizeOf(value.HeightResolution.Value);
      totalSize += sizeof(bool);
      totalSize += !value.ImplicitOutputType.HasValue ? 0 : BoolMarshaller.SizeOf(value.ImplicitOutputType.Value);
      totalSize += sizeof(bool);
      totalSize += !value.IncludeInBundle.HasValue ? 0 : IncludeInBundleMarshaller.SizeOf(value.IncludeInBundle.Value);
      totalSize += sizeof(bool);
      totalSize += !value.InformationBarActive.HasValue ? 0 : BoolMarshaller.SizeOf(value.InformationBarActive.Value);
      totalSize += sizeof(bool);
      // The information bar settings reuse the color bar's EdgeAlignment and EdgePosition
      // marshallers. Reordering the two groups in one method but not the others would hand values
      // of a matching type to the wrong properties.
      totalSize += !value.InformationBarEdgeAlignment.HasValue ? 0 : EdgeAlignmentMarshaller.SizeOf(value.InformationBarEdgeAlignment.Value);
      totalSize += sizeof(bool);
      totalSize += !value.InformationBarEdgePosition.HasValue ? 0 : EdgePositionMarshaller.SizeOf(value.InformationBarEdgePosition.Value);
      totalSize += sizeof(bool);
      totalSize += value.InformationBarName == null ? 0 : StringMarshaller.SizeOf(value.InformationBarName);
      totalSize += sizeof(bool);
      totalSize += !value.InsertType.HasValue ? 0 : InsertTypeMarshaller.SizeOf(value.InsertType.Value);
      totalSize += sizeof(bool);
      totalSize += !value.ImageSmoothing.HasValue ? 0 : BoolMarshaller.SizeOf(value.ImageSmoothing.Value);
      totalSize += sizeof(bool);
      totalSize += !value.ImageMoireReduction.HasValue ? 0 : ImageMoireReductionMarshaller.SizeOf(value.ImageMoireReduction.Value);
      totalSize += sizeof(bool);
      totalSize += !value.IsResourceManagementEnabled.HasValue ? 0 : BoolMarshaller.SizeOf(value.IsResourceManagementEnabled.Value);
      totalSize += sizeof(bool);
      totalSize += !value.IsSensitiveJob.HasValue ? 0 : BoolMarshaller.SizeOf(value.IsSensitiveJob.Value);
      totalSize += sizeof(bool);
      // JobKey is sized like any other optional string. Nothing here requires it to be present or
      // non-empty, so a null JobKey costs just its flag byte.
      totalSize += value.JobKey == null ? 0 : StringMarshaller.SizeOf(value.JobKey);
      totalSize += sizeof(bool);
      totalSize += !value.LayoutDirection.HasValue ? 0 : LayoutDirectionMarshaller.SizeOf(value.LayoutDirection.Value);
      totalSize += sizeof(bool);
      totalSize += !value.LayoutNUp.HasValue ? 0 : LayoutNUpMarshaller.SizeOf(value.LayoutNUp.Value);
      totalSize += sizeof(bool);
      totalSize += !value.LayoutSameUp.HasValue ? 0 : LayoutSameUpMarshaller.SizeOf(value.LayoutSameUp.Value);
      totalSize += sizeof(bool);
      totalSize += !value.Lightness.HasValue ? 0 : IntMarshaller.SizeOf(value.Lightness.Value);
      totalSize += sizeof(bool);
      totalSize += !value.MediaFlush.HasValue ? 0 : IntMarshaller.SizeOf(value.MediaFlush.Value);
      totalSize += sizeof(bool);
      totalSize += !value.MinLineWidth.HasValue ? 0 : MinLineWidthMarshaller.SizeOf(value.MinLineWidth.Value);
      totalSize += sizeof(bool);
      // The four Disable*Curves settings are consecutive independent bools. Each contributes one
      // or two BoolMarshaller-sized terms depending only on its own HasValue.
      totalSize += !value.DisableMediaCalibrationCurves.HasValue ? 0 : BoolMarshaller.SizeOf(value.DisableMediaCalibrationCurves.Value);
      totalSize += sizeof(bool);
      totalSize += !value.DisableTweakCurves.HasValue ? 0 : BoolMarshaller.SizeOf(value.DisableTweakCurves.Value);
      totalSize += sizeof(bool);
      totalSize += !value.DisableInkVolumeCurves.HasValue ? 0 : BoolMarshaller.SizeOf(value.DisableInkVolumeCurves.Value);
      totalSize += sizeof(bool);
      totalSize += !value.DisableUniformityCorrectionCurves.HasValue ? 0 : BoolMarshaller.SizeOf(value.DisableUniformityCorrectionCurves.Value);
      totalSize += sizeof(bool);
      totalSize += !value.AlternateTotalCoverageLimitation.HasValue ? 0 : BoolMarshaller.SizeOf(value.AlternateTotalCoverageLimitation.Value);
      totalSize += sizeof(bool);
      totalSize += !value.NoColorManagement.HasValue ? 0 : BoolMarshaller.SizeOf(value.NoColorManagement.Value);
      totalSize += sizeof(bool);
      totalSize += !value.NoLossyCompression.HasValue ? 0 : BoolMarshaller.SizeOf(value.NoLossyCompression.Value);
      totalSize += sizeof(bool);
      totalSize += !value.NoTonerReduction.HasValue ? 0 : BoolMarshaller.SizeOf(value.NoTonerReduction.Value);
      totalSize += sizeof(bool);
      // VolumeToGroupTable is tested with HasValue like the other nullable value types and sized
      // by its own marshaller only when present.
      totalSize += !value.VolumeToGroupTable.HasValue ? 0 : VolumeToGroupTableMarshaller.SizeOf(value.VolumeToGroupTable.Value);
      totalSize += sizeof(bool);
      // NumberNUpImages and NumberSameUpImages are plain integers kept apart from LayoutNUp and
      // LayoutSameUp. Nothing here checks that a count matches the layout chosen.
      totalSize += !value.NumberNUpImages.HasValue ? 0 : IntMarshaller.SizeOf(value.NumberNUpImages.Value);
      totalSize += sizeof(bool);
      totalSize += !value.NumberSameUpImages.HasValue ? 0 : IntMarshaller.SizeOf(value.NumberSameUpImages.Value);
      totalSize += sizeof(bool);
      totalSize += value.OperatorNotes == null ? 0 : StringMarshaller.SizeOf(value.OperatorNotes);
      totalSize += sizeof(bool);
      totalSize += value.OutputType == null ? 0 : StringMarshaller.SizeOf(value.OutputType);
      totalSize += sizeof(bool);
      totalSize += !value.OverprintSimulation.HasValue ? 0 : BoolMarshaller.SizeOf(value.OverprintSimulation.Value);
      totalSize += sizeof(bool);
      // No range check is applied to PageModulus, PagesPerRecord or PagesPerSubset. Zero or
      // negative values are sized and sent exactly like positive ones.
      totalSize += !value.PageModulus.HasValue ? 0 : IntMarshaller.SizeOf(value.PageModulus.Value);
      totalSize += sizeof(bool);
      totalSize += !value.PagesPerRecord.HasValue ? 0 : IntMarshaller.SizeOf(value.PagesPerRecord.Value);
      totalSize += sizeof(bool);
      totalSize += !value.PagesPerSubset.HasValue ? 0 : IntMarshaller.SizeOf(value.PagesPerSubset.Value);
      totalSize += sizeof(bool);
      // Pincode is an ordinary IntMarshaller integer here. This class gives it no different
      // handling from any other number.
      totalSize += !value.Pincode.HasValue ? 0 : IntMarshaller.SizeOf(value.Pincode.Value);
      totalSize += sizeof(bool);
      totalSize += !value.Plexity.HasValue ? 0 : PlexityMarshaller.SizeOf(value.Plexity.Value);
      totalSize += sizeof(bool);
      totalSize += !value.PreserveKOnlyBlack.HasValue ? 0 : BoolMarshaller.SizeOf(value.PreserveKOnlyBlack.Value);
      totalSize += sizeof(bool);
      totalSize += !value.PrintLayout.HasValue ? 0 : PrintLayoutMarshaller.SizeOf(value.PrintLayout.Value);
      totalSize += sizeof(bool);
      totalSize += !value.PrintTab.HasValue ? 0 : BoolMarshaller.SizeOf(value.PrintTab.Value);
      totalSize += sizeof(bool);
      totalSize += !value.PrintAsVdpRecords.HasValue ? 0 : BoolMarshaller.SizeOf(value.PrintAsVdpRecords.Value);
      totalSize += sizeof(bool);
      // PrintFromPage and PrintToPage are sized independently. Nothing enforces that the start is
      // not beyond the end, and one can be present while the other is absent.
      totalSize += !value.PrintFromPage.HasValue ? 0 : IntMarshaller.SizeOf(value.PrintFromPage.Value);
      totalSize += sizeof(bool);
      totalSize += !value.PrintToPage.HasValue ? 0 : IntMarshaller.SizeOf(value.PrintToPage.Value);
      totalSize += sizeof(bool);
      totalSize += !value.Priority.HasValue ? 0 : PriorityMarshaller.SizeOf(value.Priority.Value);
      totalSize += sizeof(bool);
      totalSize += !value.ProcessLayout.HasValue ? 0 : BoolMarshaller.SizeOf(value.ProcessLayout.Value);
      totalSize += sizeof(bool);
      totalSize += value.RecipientName == null ? 0 : StringMarshaller.SizeOf(value.RecipientName);
      totalSize += sizeof(bool);
      totalSize += !value.RedEnhancement.HasValue ? 0 : BoolMarshaller.SizeOf(value.RedEnhancement.Value);
      totalSize += sizeof(bool);
      totalSize += value.RgbProfile == null ? 0 : StringMarshaller.SizeOf(value.RgbProfile);
      totalSize += sizeof(bool);
      // RgbProfileOverrulePdl and RgbRenderingIntent use the same marshallers as their Cmyk
      // counterparts, so the two color spaces encode these options identically.
      totalSize += !value.RgbProfileOverrulePdl.HasValue ? 0 : OverruleEmbeddedProfileIntentMarshaller.SizeOf(value.RgbProfileOverrulePdl.Value);
      totalSize += sizeof(bool);
      totalSize += !value.RgbRenderingIntent.HasValue ? 0 : RenderingIntentMarshaller.SizeOf(value.RgbRenderingIntent.Value);
      totalSize += sizeof(bool);
      // Rotate180 and Rotation are separate slots with separate marshallers. Both may be present
      // at once, and each adds its own size.
      totalSize += !value.Rotate180.HasValue ? 0 : Rotate180Marshaller.SizeOf(value.Rotate180.Value);
      totalSize += sizeof(bool);
      totalSize += !value.Rotation.HasValue ? 0 : RotationMarshaller.SizeOf(value.Rotation.Value);
      totalSize += sizeof(bool);
      totalSize += !value.SeparatorSheet.HasValue ? 0 : BoolMarshaller.SizeOf(value.SeparatorSheet.Value);
      totalSize += sizeof(bool);
      // SeparatorSheetEveryXCopysets is sized whether or not SeparatorSheet is present or true.
      // The two are not linked in this code.
      totalSize += !value.SeparatorSheetEveryXCopysets.HasValue ? 0 : IntMarshaller.SizeOf(value.SeparatorSheetEveryXCopysets.Value);
      totalSize += sizeof(bool);
      totalSize += !value.SlimText.HasValue ? 0 : BoolMarshaller.SizeOf(value.SlimText.Value);
      totalSize += sizeof(bool);
      totalSize += !value.SpotColorMatching.HasValue ? 0 : BoolMarshaller.SizeOf(value.SpotColorMatching.Value);
      totalSize += sizeof(bool);
      totalSize += !value.SubmissionId.HasValue ? 0 : IntMarshaller.SizeOf(value.SubmissionId.Value);
      totalSize += sizeof(bool);
      totalSize += !value.TabInSet.HasValue ? 0 : BoolMarshaller.SizeOf(value.TabInSet.Value);
      totalSize += sizeof(bool);
      totalSize += value.TrappingPresetName == null ? 0 : StringMarshaller.SizeOf(value.TrappingPresetName);
      totalSize += sizeof(bool);
      totalSize += !value.UsePdlOutputProfile.HasValue ? 0 : BoolMarshaller.SizeOf(value.UsePdlOutputProfile.Value);
      totalSize += sizeof(bool);
      totalSize += !value.WidthResolution.HasValue ? 0 : IntMarshaller.SizeOf(value.WidthResolution.Value);
      totalSize += sizeof(bool);
      // The X and Y alignment and shift settings occupy eight slots. The X group runs XalignBack,
      // XalignFront, XshiftBack, XshiftFront, and the Y group follows the same pattern. Encode and
      // Decode repeat this exact order.
      totalSize += !value.XalignBack.HasValue ? 0 : XalignmentMarshaller.SizeOf(value.XalignBack.Value);
      totalSize += sizeof(bool);
      totalSize += !value.XalignFront.HasValue ? 0 : XalignmentMarshaller.SizeOf(value.XalignFront.Value);
      totalSize += sizeof(bool);
      totalSize += !value.XshiftBack.HasValue ? 0 : IntMarshaller.SizeOf(value.XshiftBack.Value);
      totalSize += sizeof(bool);
      totalSize += !value.XshiftFront.HasValue ? 0 : IntMarshaller.SizeOf(value.XshiftFront.Value);
      totalSize += sizeof(bool);
      totalSize += !value.YalignBack.HasValue ? 0 : YalignmentMarshaller.SizeOf(value.YalignBack.Value);
      totalSize += sizeof(bool);
      totalSize += !value.YalignFront.HasValue ? 0 : YalignmentMarshaller.SizeOf(value.YalignFront.Value);
      totalSize += sizeof(bool);
      totalSize += !value.YshiftBack.HasValue ? 0 : IntMarshaller.SizeOf(value.YshiftBack.Value);
      totalSize += sizeof(bool);
      totalSize += !value.YshiftFront.HasValue ? 0 : IntMarshaller.SizeOf(value.YshiftFront.Value);
      totalSize += sizeof(bool);
      // Zoom is the final slot. A setting added after it must also be added last in Encode and
      // Decode so that all three sequences stay aligned.
      totalSize += !value.Zoom.HasValue ? 0 : IntMarshaller.SizeOf(value.Zoom.Value);
      // With only Contrast and CostCentre set, the result is 112 flag bytes plus
      // IntMarshaller.SizeOf of the contrast plus StringMarshaller.SizeOf of the cost centre text.
      return totalSize;
    }

    /// <summary>
    /// Writes item to toSend as one flag and optional payload per setting, in the same order as
    /// SizeOf and Decode. The connection handler goes to every field marshaller, and brokers only
    /// to PageNumberSettingsMarshaller. No header or count precedes the first flag, so the reader
    /// must already know an UncategorizedSettings comes next. A null item throws before anything is
    /// written. An exception from a field marshaller leaves the earlier fields already in the
    /// stream.
    /// </summary>
    public static void Encode(BinaryWriter toSend, UncategorizedSettings item, ConnectionHandler ch,IInterfaceBrokers brokers)
    {
      // The flag is computed once and reused, so the byte written and the decision to write the
      // payload cannot disagree.
      bool bhas_BlackEnhancement = item.BlackEnhancement.HasValue;
      // BinaryWriter.Write(bool) emits a single byte, 1 for true and 0 for false. This is the
      // sizeof(bool) term that SizeOf counts for every field.
      toSend.Write(bhas_BlackEnhancement);
      // The payload follows its flag immediately. Decode depends on this adjacency: it reads the
      // flag and then, only if true, the payload, before moving to the next field.
      if(bhas_BlackEnhancement)
        BoolMarshaller.Encode(toSend, item.BlackEnhancement.Value, ch);
      // For an absent BlackOverprint only a zero byte is written. An item with every setting
      // absent therefore produces 112 zero bytes in total.
      bool bhas_BlackOverprint = item.BlackOverprint.HasValue;
      toSend.Write(bhas_BlackOverprint);
      if(bhas_BlackOverprint)
        ForceBlackOverprintMarshaller.Encode(toSend, item.BlackOverprint.Value, ch);
      bool bhas_BlackPreservation = item.BlackPreservation.HasValue;
      toSend.Write(bhas_BlackPreservation);
      if(bhas_BlackPreservation)
        BoolMarshaller.Encode(toSend, item.BlackPreservation.Value, ch);
      bool bhas_CMYKSaturationIntentICCCompliant = item.CMYKSaturationIntentICCCompliant.HasValue;
      toSend.Write(bhas_CMYKSaturationIntentICCCompliant);
      if(bhas_CMYKSaturationIntentICCCompliant)
        BoolMarshaller.Encode(toSend, item.CMYKSaturationIntentICCCompliant.Value, ch);
      bool bhas_BlackPointCompensation = item.BlackPointCompensation.HasValue;
      toSend.Write(bhas_BlackPointCompensation);
      if(bhas_BlackPointCompensation)
        BlackpointCompensationMarshaller.Encode(toSend, item.BlackPointCompensation.Value, ch);
      // A present Booklet has the bytes from BookletMarshaller.Encode placed straight after its
      // true flag. The same marshaller must read them back in Decode.
      bool bhas_Booklet = item.Booklet.HasValue;
      toSend.Write(bhas_Booklet);
      if(bhas_Booklet)
        BookletMarshaller.Encode(toSend, item.Booklet.Value, ch);
      bool bhas_LeafingEdge = item.LeafingEdge.HasValue;
      toSend.Write(bhas_LeafingEdge);
      if(bhas_LeafingEdge)
        LeafingEdgeMarshaller.Encode(toSend, item.LeafingEdge.Value, ch);
      bool bhas_CreepCompensation = item.CreepCompensation.HasValue;
      toSend.Write(bhas_CreepCompensation);
      if(bhas_CreepCompensation)
        CreepCompensationMarshaller.Encode(toSend, item.CreepCompensation.Value, ch);
      // Reference fields are treated as present when non-null. An empty CmykProfile therefore
      // writes a flag of 1 and passes the empty string to StringMarshaller.
      bool bhas_CmykProfile = item.CmykProfile != null;
      toSend.Write(bhas_CmykProfile);
      if(bhas_CmykProfile)
        StringMarshaller.Encode(toSend, item.CmykProfile, ch);
      bool bhas_CmykProfileOverrulePdl = item.CmykProfileOverrulePdl.HasValue;
      toSend.Write(bhas_CmykProfileOverrulePdl);
      if(bhas_CmykProfileOverrulePdl)
        OverruleEmbeddedProfileIntentMarshaller.Encode(toSend, item.CmykProfileOverrulePdl.Value, ch);
      bool bhas_CmykRenderingIntent = item.CmykRenderingIntent.HasValue;
      toSend.Write(bhas_CmykRenderingIntent);
      if(bhas_CmykRenderingIntent)
        RenderingIntentMarshaller.Encode(toSend, item.CmykRenderingIntent.Value, ch);
      bool bhas_ColorManagementType = item.ColorManagementType.HasValue;
      toSend.Write(bhas_ColorManagementType);
      if(bhas_ColorManagementType)
        ColorManagementTypeMarshaller.Encode(toSend, item.ColorManagementType.Value, ch);
      // ColorMode is written right after ColorManagementType. Both are enum-like payloads from
      // different marshallers, and their order here is what lets Decode assign each to the right
      // property.
      bool bhas_ColorMode = item.ColorMode.HasValue;
      toSend.Write(bhas_ColorMode);
      if(bhas_ColorMode)
        ColorModeMarshaller.Encode(toSend, item.ColorMode.Value, ch);
      // The color bar flags written here and in the next three steps are independent. Writing
      // ColorBarActive as false still writes its payload, since false is a present value.
      bool bhas_ColorBarActive = item.ColorBarActive.HasValue;
      toSend.Write(bhas_ColorBarActive);
      if(bhas_ColorBarActive)
        BoolMarshaller.Encode(toSend, item.ColorBarActive.Value, ch);
      bool bhas_ColorBarEdgeAlignment = item.ColorBarEdgeAlignment.HasValue;
      toSend.Write(bhas_ColorBarEdgeAlignment);
      if(bhas_ColorBarEdgeAlignment)
        EdgeAlignmentMarshaller.Encode(toSend, item.ColorBarEdgeAlignment.Value, ch);
      bool bhas_ColorBarEdgePosition = item.ColorBarEdgePosition.HasValue;
      toSend.Write(bhas_ColorBarEdgePosition);
      if(bhas_ColorBarEdgePosition)
        EdgePositionMarshaller.Encode(toSend, item.ColorBarEdgePosition.Value, ch);
      bool bhas_ColorBarName = item.ColorBarName != null;
      toSend.Write(bhas_ColorBarName);
      if(bhas_ColorBarName)
        StringMarshaller.Encode(toSend, item.ColorBarName, ch);
      // PageNumbers is a nested object rather than a scalar. Its marshaller is the only one in
      // this method that also receives brokers, mirroring the call in Decode.
      bool bhas_PageNumbers = item.PageNumbers != null;
      toSend.Write(bhas_PageNumbers);
      if(bhas_PageNumbers)
        PageNumberSettingsMarshaller.Encode(toSend, item.PageNumbers, ch,brokers);
      bool bhas_ColorMappingGroupName = item.ColorMappingGroupName != null;
      toSend.Write(bhas_ColorMappingGroupName);
      if(bhas_ColorMappingGroupName)
        StringMarshaller.Encode(toSend, item.ColorMappingGroupName, ch);
      bool bhas_ColorPresetName = item.ColorPresetName != null;
      toSend.Write(bhas_ColorPresetName);
      if(bhas_ColorPresetName)
        StringMarshaller.Encode(toSend, item.ColorPresetName, ch);
      bool bhas_MediaPrintModeName = item.MediaPrintModeName != null;
      toSend.Write(bhas_MediaPrintModeName);
      if(bhas_MediaPrintModeName)
        StringMarshaller.Encode(toSend, item.MediaPrintModeName, ch);
      bool bhas_ContentOrientation = item.ContentOrientation.HasValue;
      toSend.Write(bhas_ContentOrientation);
      if(bhas_ContentOrientation)
        OrientationMarshaller.Encode(toSend, item.ContentOrientation.Value, ch);
      // A Contrast of 0 writes a true flag and then IntMarshaller's encoding of zero. Only a
      // missing value skips the payload.
      bool bhas_Contrast = item.Contrast.HasValue;
      toSend.Write(bhas_Contrast);
      if(bhas_Contrast)
        IntMarshaller.Encode(toSend, item.Contrast.Value, ch);
      bool bhas_CostCentre = item.CostCentre != null;
      toSend.Write(bhas_CostCentre);
      if(bhas_CostCentre)
        StringMarshaller.Encode(toSend, item.CostCentre, ch);
      // Cover and CoverSubset are written back to back by CoverMarshaller, each behind its own
      // flag, so one can be present while the other is absent.
      bool bhas_Cover = item.Cover.HasValue;
      toSend.Write(bhas_Cover);
      if(bhas_Cover)
        CoverMarshaller.Encode(toSend, item.Cover.Value, ch);
      bool bhas_CoverSubset = item.CoverSubset.HasValue;
      toSend.Write(bhas_CoverSubset);
      if(bhas_CoverSubset)
        CoverMarshaller.Encode(toSend, item.CoverSubset.Value, ch);
      bool bhas_Custom = item.Custom != null;
      toSend.Write(bhas_Custom);
      if(bhas_Custom)
        StringMarshaller.Encode(toSend, item.Custom, ch);
      bool bhas_Deposit = item.Deposit.HasValue;
      toSend.Write(bhas_Deposit);
      if(bhas_Deposit)
        DepositMarshaller.Encode(toSend, item.Deposit.Value, ch);
      bool bhas_DepositOrder = item.DepositOrder.HasValue;
      toSend.Write(bhas_DepositOrder);
      if(bhas_DepositOrder)
        DepositOrderMarshaller.Encode(toSend, item.DepositOrder.Value, ch);
      // DocumentHeight is written before DocumentWidth, the order in which Decode assigns them.
      bool bhas_DocumentHeight = item.DocumentHeight.HasValue;
      toSend.Write(bhas_DocumentHeight);
      if(bhas_DocumentHeight)
        IntMarshaller.Encode(toSend, item.DocumentHeight.Value, ch);
      bool bhas_DocumentWidth = item.DocumentWidth.HasValue;
      toSend.Write(bhas_DocumentWidth);
      if(bhas_DocumentWidth)
        IntMarshaller.Encode(toSend, item.DocumentWidth.Value, ch);
      bool bhas_DocumentOrientation = item.DocumentOrientation.HasValue;
      toSend.Write(bhas_DocumentOrientation);
      if(bhas_DocumentOrientation)
        OrientationMarshaller.Encode(toSend, item.DocumentOrientation.Value, ch);
      bool bhas_Emulation = item.Emulation.HasValue;
      toSend.Write(bhas_Emulation);
      if(bhas_Emulation)
        EmulationMarshaller.Encode(toSend, item.Emulation.Value, ch);
      bool bhas_FatteningEnable = item.FatteningEnable.HasValue;
      toSend.Write(bhas_FatteningEnable);
      if(bhas_FatteningEnable)
        FatteningEnableMarshaller.Encode(toSend, item.FatteningEnable.Value, ch);
      bool bhas_FitToPage = item.FitToPage.HasValue;
      toSend.Write(bhas_FitToPage);
      if(bhas_FitToPage)
        FitToPageMarshaller.Encode(toSend, item.FitToPage.Value, ch);
      bool bhas_FontNumber = item.FontNumber.HasValue;
      toSend.Write(bhas_FontNumber);
      if(bhas_FontNumber)
        IntMarshaller.Encode(toSend, item.FontNumber.Value, ch);
      bool bhas_FontPtSize = item.FontPtSize.HasValue;
      toSend.Write(bhas_FontPtSize);
      if(bhas_FontPtSize)
        IntMarshaller.Encode(toSend, item.FontPtSize.Value, ch);
      // Each halftone string has its own flag. A null Halftone writes only a zero byte and has no
      // effect on whether HalftoneText or HalftoneGraphics are written.
      bool bhas_Halftone = item.Halftone != null;
      toSend.Write(bhas_Halftone);
      if(bhas_Halftone)
        StringMarshaller.Encode(toSend, item.Halftone, ch);
      bool bhas_HalftoneText = item.HalftoneText != null;
      toSend.Write(bhas_HalftoneText);
      if(bhas_HalftoneText)
        StringMarshaller.Encode(toSend, item.HalftoneText, ch);
      bool bhas_HalftoneGraphics = item.HalftoneGraphics != null;
      toSend.Write(bhas_HalftoneGraphics);
      if(bhas_HalftoneGraphics)
        StringMarshaller.Encode(toSend, item.HalftoneGraphics, ch);
      bool bhas_HeaderOrientation = item.HeaderOrientation.HasValue;
      toSend.Write(bhas_HeaderOrientation);
      if(bhas_HeaderOrientation)
        HeaderOrientationMarshaller.Encode(toSend, item.HeaderOrientation.Value, ch);
      bool bhas_HeightResolution = item.HeightResolution.HasValue;
      toSend.Write(bhas_HeightResolution);
      if(bhas_HeightResolution)
        IntMarshaller.Encode(toSend, item.HeightResolution.Value, ch);
      bool bhas_ImplicitOutputType = item.ImplicitOutputType.HasValue;
      toSend.Write(bhas_ImplicitOutputType);
      if(bhas_ImplicitOutputType)
        BoolMarshaller.Encode(toSend, item.ImplicitOutputType.Value, ch);
      bool bhas_IncludeInBundle = item.IncludeInBundle.HasValue;
      toSend.Write(bhas_IncludeInBundle);
      if(bhas_IncludeInBundle)
        IncludeInBundleMarshaller.Encode(toSend, item.IncludeInBundle.Value, ch);
      bool bhas_InformationBarActive = item.InformationBarActive.HasValue;
      toSend.Write(bhas_InformationBarActive);
      if(bhas_InformationBarActive)
        BoolMarshaller.Encode(toSend, item.InformationBarActive.Value, ch);
      // The information bar alignment and position reuse the color bar's marshallers. Only the
      // slot position in this sequence separates them from their color bar counterparts.
      bool bhas_InformationBarEdgeAlignment = item.InformationBarEdgeAlignment.HasValue;
      toSend.Write(bhas_InformationBarEdgeAlignment);
      if(bhas_InformationBarEdgeAlignment)
        EdgeAlignmentMarshaller.Encode(toSend, item.InformationBarEdgeAlignment.Value, ch);
      bool bhas_InformationBarEdgePosition = item.InformationBarEdgePosition.HasValue;
      toSend.Write(bhas_InformationBarEdgePosition);
      if(bhas_InformationBarEdgePosition)
        EdgePositionMarshaller.Encode(toSend, item.InformationBarEdgePosition.Value, ch);
      bool bhas_InformationBarName = item.InformationBarName != null;
      toSend.Write(bhas_InformationBarName);
      if(bhas_InformationBarName)
        StringMarshaller.Encode(toSend, item.InformationBarName, ch);
      bool bhas_InsertType = item.InsertType.HasValue;
      toSend.Write(bhas_InsertType);
      if(bhas_InsertType)
        InsertTypeMarshaller.Encode(toSend, item.InsertType.Value, ch);
      bool bhas_ImageSmoothing = item.ImageSmoothing.HasValue;
      toSend.Write(bhas_ImageSmoothing);
      if(bhas_ImageSmoothing)
        BoolMarshaller.Encode(toSend, item.ImageSmoothing.Value, ch);
      bool bhas_ImageMoireReduction = item.ImageMoireReduction.HasValue;
      toSend.Write(bhas_ImageMoireReduction);
      if(bhas_ImageMoireReduction)
        ImageMoireReductionMarshaller.Encode(toSend, item.ImageMoireReduction.Value, ch);
      bool bhas_IsResourceManagementEnabled = item.IsResourceManagementEnabled.HasValue;
      toSend.Write(bhas_IsResourceManagementEnabled);
      if(bhas_IsResourceManagementEnabled)
        BoolMarshaller.Encode(toSend, item.IsResourceManagementEnabled.Value, ch);
      bool bhas_IsSensitiveJob = item.IsSensitiveJob.HasValue;
      toSend.Write(bhas_IsSensitiveJob);
      if(bhas_IsSensitiveJob)
        BoolMarshaller.Encode(toSend, item.IsSensitiveJob.Value, ch);
      // JobKey is written only when non-null. An empty key still writes a flag of 1 followed by
      // StringMarshaller's encoding of the empty string.
      bool bhas_JobKey = item.JobKey != null;
      toSend.Write(bhas_JobKey);
      if(bhas_JobKey)
        StringMarshaller.Encode(toSend, item.JobKey, ch);
      bool bhas_LayoutDirection = item.LayoutDirection.HasValue;
      toSend.Write(bhas_LayoutDirection);
      if(bhas_LayoutDirection)
        LayoutDirectionMarshaller.Encode(toSend, item.LayoutDirection.Value, ch);
      bool bhas_LayoutNUp = item.LayoutNUp.HasValue;
      toSend.Write(bhas_LayoutNUp);
      if(bhas_LayoutNUp)
        LayoutNUpMarshaller.Encode(toSend, item.LayoutNUp.Value, ch);
      bool bhas_LayoutSameUp = item.LayoutSameUp.HasValue;
      toSend.Write(bhas_LayoutSameUp);
      if(bhas_LayoutSameUp)
        LayoutSameUpMarshaller.Encode(toSend, item.LayoutSameUp.Value, ch);
      bool bhas_Lightness = item.Lightness.HasValue;
      toSend.Write(bhas_Lightness);
      if(bhas_Lightness)
        IntMarshaller.Encode(toSend, item.Lightness.Value, ch);
      bool bhas_MediaFlush = item.MediaFlush.HasValue;
      toSend.Write(bhas_MediaFlush);
      if(bhas_MediaFlush)
        IntMarshaller.Encode(toSend, item.MediaFlush.Value, ch);
      bool bhas_MinLineWidth = item.MinLineWidth.HasValue;
      toSend.Write(bhas_MinLineWidth);
      if(bhas_MinLineWidth)
        MinLineWidthMarshaller.Encode(toSend, item.MinLineWidth.Value, ch);
      // The four curve-disable bools are written in the order MediaCalibration, Tweak, InkVolume,
      // UniformityCorrection. Decode reads them in that same order.
      bool bhas_DisableMediaCalibrationCurves = item.DisableMediaCalibrationCurves.HasValue;
      toSend.Write(bhas_DisableMediaCalibrationCurves);
      if(bhas_DisableMediaCalibrationCurves)
        BoolMarshaller.Encode(toSend, item.DisableMediaCalibrationCurves.Value, ch);
      bool bhas_DisableTweakCurves = item.DisableTweakCurves.HasValue;
      toSend.Write(bhas_DisableTweakCurves);
      if(bhas_DisableTweakCurves)
        BoolMarshaller.Encode(toSend, item.DisableTweakCurves.Value, ch);
      bool bhas_DisableInkVolumeCurves = item.DisableInkVolumeCurves.HasValue;
      toSend.Write(bhas_DisableInkVolumeCurves);
      if(bhas_DisableInkVolumeCurves)
        BoolMarshaller.Encode(toSend, item.DisableInkVolumeCurves.Value, ch);
      bool bhas_DisableUniformityCorrectionCurves = item.DisableUniformityCorrectionCurves.HasValue;
      toSend.Write(bhas_DisableUniformityCorrectionCurves);
      if(bhas_DisableUniformityCorrectionCurves)
        BoolMarshaller.Encode(toSend, item.DisableUniformityCorrectionCurves.Value, ch);
      bool bhas_AlternateTotalCoverageLimitation = item.AlternateTotalCoverageLimitation.HasValue;
      toSend.Write(bhas_AlternateTotalCoverageLimitation);
      if(bhas_AlternateTotalCoverageLimitation)
        BoolMarshaller.Encode(toSend, item.AlternateTotalCoverageLimitation.Value, ch);
      bool bhas_NoColorManagement = item.NoColorManagement.HasValue;
      toSend.Write(bhas_NoColorManagement);
      if(bhas_NoColorManagement)
        BoolMarshaller.Encode(toSend, item.NoColorManagement.Value, ch);
      bool bhas_NoLossyCompression = item.NoLossyCompression.HasValue;
      toSend.Write(bhas_NoLossyCompression);
      if(bhas_NoLossyCompression)
        BoolMarshaller.Encode(toSend, item.NoLossyCompression.Value, ch);
      bool bhas_NoTonerReduction = item.NoTonerReduction.HasValue;
      toSend.Write(bhas_NoTonerReduction);
      if(bhas_NoTonerReduction)
        BoolMarshaller.Encode(toSend, item.NoTonerReduction.Value, ch);
      // VolumeToGroupTable's payload comes from its own marshaller with ch, like every other
      // non-nested setting.
      bool bhas_VolumeToGroupTable = item.VolumeToGroupTable.HasValue;
      toSend.Write(bhas_VolumeToGroupTable);
      if(bhas_VolumeToGroupTable)
        VolumeToGroupTableMarshaller.Encode(toSend, item.VolumeToGroupTable.Value, ch);
      bool bhas_NumberNUpImages = item.NumberNUpImages.HasValue;
      toSend.Write(bhas_NumberNUpImages);
      if(bhas_NumberNUpImages)
        IntMarshaller.Encode(toSend, item.NumberNUpImages.Value, ch);
      bool bhas_NumberSameUpImages = item.NumberSameUpImages.HasValue;
      toSend.Write(bhas_NumberSameUpImages);
      if(bhas_NumberSameUpImages)
        IntMarshaller.Encode(toSend, item.NumberSameUpImages.Value, ch);
      // OperatorNotes and OutputType are consecutive optional strings. A null OperatorNotes shifts
      // nothing, because its zero flag still occupies the slot.
      bool bhas_OperatorNotes = item.OperatorNotes != null;
      toSend.Write(bhas_OperatorNotes);
      if(bhas_OperatorNotes)
        StringMarshaller.Encode(toSend, item.OperatorNotes, ch);
      bool bhas_OutputType = item.OutputType != null;
      toSend.Write(bhas_OutputType);
      if(bhas_OutputType)
        StringMarshaller.Encode(toSend, item.OutputType, ch);
      bool bhas_OverprintSimulation = item.OverprintSimulation.HasValue;
      toSend.Write(bhas_OverprintSimulation);
      if(bhas_OverprintSimulation)
        BoolMarshaller.Encode(toSend, item.OverprintSimulation.Value, ch);
      bool bhas_PageModulus = item.PageModulus.HasValue;
      toSend.Write(bhas_PageModulus);
      if(bhas_PageModulus)
        IntMarshaller.Encode(toSend, item.PageModulus.Value, ch);
      bool bhas_PagesPerRecord = item.PagesPerRecord.HasValue;
      toSend.Write(bhas_PagesPerRecord);
      if(bhas_PagesPerRecord)
        IntMarshaller.Encode(toSend, item.PagesPerRecord.Value, ch);
      bool bhas_PagesPerSubset = item.PagesPerSubset.HasValue;
      toSend.Write(bhas_PagesPerSubset);
      if(bhas_PagesPerSubset)
        IntMarshaller.Encode(toSend, item.PagesPerSubset.Value, ch);
      bool bhas_Pincode = item.Pincode.HasValue;
      toSend.Write(bhas_Pincode);
      if(bhas_Pincode)
        IntMarshaller.Encode(toSend, item.Pincode.Value, ch);
      // Plexity is written only when set. An unset Plexity produces a zero flag, and Decode then
      // leaves the property as the new instance had it.
      bool bhas_Plexity = item.Plexity.HasValue;
      toSend.Write(bhas_Plexity);
      if(bhas_Plexity)
        PlexityMarshaller.Encode(toSend, item.Plexity.Value, ch);
      bool bhas_PreserveKOnlyBlack = item.PreserveKOnlyBlack.HasValue;
      toSend.Write(bhas_PreserveKOnlyBlack);
      if(bhas_PreserveKOnlyBlack)
        BoolMarshaller.Encode(toSend, item.PreserveKOnlyBlack.Value, ch);
      bool bhas_PrintLayout = item.PrintLayout.HasValue;
      toSend.Write(bhas_PrintLayout);
      if(bhas_PrintLayout)
        PrintLayoutMarshaller.Encode(toSend, item.PrintLayout.Value, ch);
      bool bhas_PrintTab = item.PrintTab.HasValue;
      toSend.Write(bhas_PrintTab);
      if(bhas_PrintTab)
        BoolMarshaller.Encode(toSend, item.PrintTab.Value, ch);
      bool bhas_PrintAsVdpRecords = item.PrintAsVdpRecords.HasValue;
      toSend.Write(bhas_PrintAsVdpRecords);
      if(bhas_PrintAsVdpRecords)
        BoolMarshaller.Encode(toSend, item.PrintAsVdpRecords.Value, ch);
      // PrintFromPage and PrintToPage are written exactly as given, with no check that they form a
      // valid range.
      bool bhas_PrintFromPage = item.PrintFromPage.HasValue;
      toSend.Write(bhas_PrintFromPage);
      if(bhas_PrintFromPage)
        IntMarshaller.Encode(toSend, item.PrintFromPage.Value, ch);
      bool bhas_PrintToPage = item.PrintToPage.HasValue;
      toSend.Write(bhas_PrintToPage);
      if(bhas_PrintToPage)
        IntMarshaller.Encode(toSend, item.PrintToPage.Value, ch);
      bool bhas_Priority = item.Priority.HasValue;
      toSend.Write(bhas_Priority);
      if(bhas_Priority)
        PriorityMarshaller.Encode(toSend, item.Priority.Value, ch);
      bool bhas_ProcessLayout = item.ProcessLayout.HasValue;
      toSend.Write(bhas_ProcessLayout);
      if(bhas_ProcessLayout)
        BoolMarshaller.Encode(toSend, item.ProcessLayout.Value, ch);
      bool bhas_RecipientName = item.RecipientName != null;
      toSend.Write(bhas_RecipientName);
      if(bhas_RecipientName)
        StringMarshaller.Encode(toSend, item.RecipientName, ch);
      bool bhas_RedEnhancement = item.RedEnhancement.HasValue;
      toSend.Write(bhas_RedEnhancement);
      if(bhas_RedEnhancement)
        BoolMarshaller.Encode(toSend, item.RedEnhancement.Value, ch);
      bool bhas_RgbProfile = item.RgbProfile != null;
      toSend.Write(bhas_RgbProfile);
      if(bhas_RgbProfile)
        StringMarshaller.Encode(toSend, item.RgbProfile, ch);
      bool bhas_RgbProfileOverrulePdl = item.RgbProfileOverrulePdl.HasValue;
      toSend.Write(bhas_RgbProfileOverrulePdl);
      if(bhas_RgbProfileOverrulePdl)
        OverruleEmbeddedProfileIntentMarshaller.Encode(toSend, item.RgbProfileOverrulePdl.Value, ch);
      bool bhas_RgbRenderingIntent = item.RgbRenderingIntent.HasValue;
      toSend.Write(bhas_RgbRenderingIntent);
      if(bhas_RgbRenderingIntent)
        RenderingIntentMarshaller.Encode(toSend, item.RgbRenderingIntent.Value, ch);
      // Rotate180 and Rotation are written independently. Setting both sends both, and no
      // precedence between them is applied here.
      bool bhas_Rotate180 = item.Rotate180.HasValue;
      toSend.Write(bhas_Rotate180);
      if(bhas_Rotate180)
        Rotate180Marshaller.Encode(toSend, item.Rotate180.Value, ch);
      bool bhas_Rotation = item.Rotation.HasValue;
      toSend.Write(bhas_Rotation);
      if(bhas_Rotation)
        RotationMarshaller.Encode(toSend, item.Rotation.Value, ch);
      bool bhas_SeparatorSheet = item.SeparatorSheet.HasValue;
      toSend.Write(bhas_SeparatorSheet);
      if(bhas_SeparatorSheet)
        BoolMarshaller.Encode(toSend, item.SeparatorSheet.Value, ch);
      // SeparatorSheetEveryXCopysets is written regardless of whether SeparatorSheet is present or
      // true.
      bool bhas_SeparatorSheetEveryXCopysets = item.SeparatorSheetEveryXCopysets.HasValue;
      toSend.Write(bhas_SeparatorSheetEveryXCopysets);
      if(bhas_SeparatorSheetEveryXCopysets)
        IntMarshaller.Encode(toSend, item.SeparatorSheetEveryXCopysets.Value, ch);
      bool bhas_SlimText = item.SlimText.HasValue;
      toSend.Write(bhas_SlimText);
      if(bhas_SlimText)
        BoolMarshaller.Encode(toSend, item.SlimText.Value, ch);
      bool bhas_SpotColorMatching = item.SpotColorMatching.HasValue;
      toSend.Write(bhas_SpotColorMatching);
      if(bhas_SpotColorMatching)
        BoolMarshaller.Encode(toSend, item.SpotColorMatching.Value, ch);
      bool bhas_SubmissionId = item.SubmissionId.HasValue;
      toSend.Write(bhas_SubmissionId);
      if(bhas_SubmissionId)
        IntMarshaller.Encode(toSend, item.SubmissionId.Value, ch);
      bool bhas_TabInSet = item.TabInSet.HasValue;
      toSend.Write(bhas_TabInSet);
      if(bhas_TabInSet)
        BoolMarshaller.Encode(toSend, item.TabInSet.Value, ch);
      bool bhas_TrappingPresetName = item.TrappingPresetName != null;
      toSend.Write(bhas_TrappingPresetName);
      if(bhas_TrappingPresetName)
        StringMarshaller.Encode(toSend, item.TrappingPresetName, ch);
      bool bhas_UsePdlOutputProfile = item.UsePdlOutputProfile.HasValue;
      toSend.Write(bhas_UsePdlOutputProfile);
      if(bhas_UsePdlOutputProfile)
        BoolMarshaller.Encode(toSend, item.UsePdlOutputProfile.Value, ch);
      bool bhas_WidthResolution = item.WidthResolution.HasValue;
      toSend.Write(bhas_WidthResolution);
      if(bhas_WidthResolution)
        IntMarshaller.Encode(toSend, item.WidthResolution.Value, ch);
      // The front and back alignment settings are written back before front, X before Y. Decode
      // assigns them in exactly this order.
      bool bhas_XalignBack = item.XalignBack.HasValue;
      toSend.Write(bhas_XalignBack);
      if(bhas_XalignBack)
        XalignmentMarshaller.Encode(toSend, item.XalignBack.Value, ch);
      bool bhas_XalignFront = item.XalignFront.HasValue;
      toSend.Write(bhas_XalignFront);
      if(bhas_XalignFront)
        XalignmentMarshaller.Encode(toSend, item.XalignFront.Value, ch);
      bool bhas_XshiftBack = item.XshiftBack.HasValue;
      toSend.Write(bhas_XshiftBack);
      if(bhas_XshiftBack)
        IntMarshaller.Encode(toSend, item.XshiftBack.Value, ch);
      bool bhas_XshiftFront = item.XshiftFront.HasValue;
      toSend.Write(bhas_XshiftFront);
      if(bhas_XshiftFront)
        IntMarshaller.Encode(toSend, item.XshiftFront.Value, ch);
      bool bhas_YalignBack = item.YalignBack.HasValue;
      toSend.Write(bhas_YalignBack);
      if(bhas_YalignBack)
        YalignmentMarshaller.Encode(toSend, item.YalignBack.Value, ch);
      bool bhas_YalignFront = item.YalignFront.HasValue;
      toSend.Write(bhas_YalignFront);
      if(bhas_YalignFront)
        YalignmentMarshaller.Encode(toSend, item.YalignFront.Value, ch);
      bool bhas_YshiftBack = item.YshiftBack.HasValue;
      toSend.Write(bhas_YshiftBack);
      if(bhas_YshiftBack)
        IntMarshaller.Encode(toSend, item.YshiftBack.Value, ch);
      bool bhas_YshiftFront = item.YshiftFront.HasValue;
      toSend.Write(bhas_YshiftFront);
      if(bhas_YshiftFront)
        IntMarshaller.Encode(toSend, item.YshiftFront.Value, ch);
      // Zoom is written last, which leaves the writer positioned just past Zoom's flag and
      // payload, ready for whatever the caller writes next.
      bool bhas_Zoom = item.Zoom.HasValue;
      toSend.Write(bhas_Zoom);
      if(bhas_Zoom)
        IntMarshaller.Encode(toSend, item.Zoom.Value, ch);
    }

    /// <summary>
    /// Reads an UncategorizedSettings from data by replaying the layout that Encode writes. For
    /// each setting it reads one flag byte and, when the flag is true, hands the reader to that
    /// setting's marshaller and assigns the result. It consumes exactly the bytes one Encode call
    /// wrote, provided each marshaller reads what its Encode wrote. If data runs out, ReadBoolean
    /// throws EndOfStreamException, so the method throws instead of returning a partially filled
    /// object.
    /// </summary>
    public static UncategorizedSettings Decode(BinaryReader data, ConnectionHandler ch,IInterfaceBrokers brokers)
    {
      // Starts from a freshly constructed instance. A setting whose flag reads false is never
      // assigned, so it keeps whatever value the UncategorizedSettings constructor gives it.
      UncategorizedSettings value =new UncategorizedSettings();
      // ReadBoolean consumes one byte and treats any nonzero byte as true. The flag must be read
      // before its payload, matching the write order.
      bool bhas_BlackEnhancement = data.ReadBoolean();
      // When the flag is false, no payload bytes are read, because Encode wrote none. Reading them
      // anyway would shift every later field.
      if(bhas_BlackEnhancement)
        value.BlackEnhancement = BoolMarshaller.Decode(data, ch);
      bool bhas_BlackOverprint = data.ReadBoolean();
      if(bhas_BlackOverprint)
        value.BlackOverprint = ForceBlackOverprintMarshaller.Decode(data, ch);
      bool bhas_BlackPreservation = data.ReadBoolean();
      if(bhas_BlackPreservation)
        value.BlackPreservation = BoolMarshaller.Decode(data, ch);
      bool bhas_CMYKSaturationIntentICCCompliant = data.ReadBoolean();
      if(bhas_CMYKSaturationIntentICCCompliant)
        value.CMYKSaturationIntentICCCompliant = BoolMarshaller.Decode(data, ch);
      // BlackPointCompensation is decoded by BlackpointCompensationMarshaller, the same marshaller
      // SizeOf and Encode use for this slot.
      bool bhas_BlackPointCompensation = data.ReadBoolean();
      if(bhas_BlackPointCompensation)
        value.BlackPointCompensation = BlackpointCompensationMarshaller.Decode(data, ch);
      bool bhas_Booklet = data.ReadBoolean();
      if(bhas_Booklet)
        value.Booklet = BookletMarshaller.Decode(data, ch);
      bool bhas_LeafingEdge = data.ReadBoolean();
      if(bhas_LeafingEdge)
        value.LeafingEdge = LeafingEdgeMarshaller.Decode(data, ch);
      bool bhas_CreepCompensation = data.ReadBoolean();
      if(bhas_CreepCompensation)
        value.CreepCompensation = CreepCompensationMarshaller.Decode(data, ch);
      // String settings are decoded only when flagged present. The property is set to whatever
      // StringMarshaller.Decode returns.
      bool bhas_CmykProfile = data.ReadBoolean();
      if(bhas_CmykProfile)
        value.CmykProfile = StringMarshaller.Decode(data, ch);
      bool bhas_CmykProfileOverrulePdl = data.ReadBoolean();
      if(bhas_CmykProfileOverrulePdl)
        value.CmykProfileOverrulePdl = OverruleEmbeddedProfileIntentMarshaller.Decode(data, ch);
      bool bhas_CmykRenderingIntent = data.ReadBoolean();
      if(bhas_CmykRenderingIntent)
        value.CmykRenderingIntent = RenderingIntentMarshaller.Decode(data, ch);
      bool bhas_ColorManagementType = data.ReadBoolean();
      if(bhas_ColorManagementType)
        value.ColorManagementType = ColorManagementTypeMarshaller.Decode(data, ch);
      bool bhas_ColorMode = data.ReadBoolean();
      if(bhas_ColorMode)
        value.ColorMode = ColorModeMarshaller.Decode(data, ch);
      bool bhas_ColorBarActive = data.ReadBoolean();
      if(bhas_ColorBarActive)
        value.ColorBarActive = BoolMarshaller.Decode(data, ch);
      bool bhas_ColorBarEdgeAlignment = data.ReadBoolean();
      if(bhas_ColorBarEdgeAlignment)
        value.ColorBarEdgeAlignment = EdgeAlignmentMarshaller.Decode(data, ch);
      bool bhas_ColorBarEdgePosition = data.ReadBoolean();
      if(bhas_ColorBarEdgePosition)
        value.ColorBarEdgePosition = EdgePositionMarshaller.Decode(data, ch);
      bool bhas_ColorBarName = data.ReadBoolean();
      if(bhas_ColorBarName)
        value.ColorBarName = StringMarshaller.Decode(data, ch);
      // PageNumbers is rebuilt by PageNumberSettingsMarshaller with both ch and brokers, the same
      // arguments Encode passes when writing it.
      bool bhas_PageNumbers = data.ReadBoolean();
      if(bhas_PageNumbers)
        value.PageNumbers = PageNumberSettingsMarshaller.Decode(data, ch,brokers);
      bool bhas_ColorMappingGroupName = data.ReadBoolean();
      if(bhas_ColorMappingGroupName)
        value.ColorMappingGroupName = StringMarshaller.Decode(data, ch);
      bool bhas_ColorPresetName = data.ReadBoolean();
      if(bhas_ColorPresetName)
        value.ColorPresetName = StringMarshaller.Decode(data, ch);
      bool bhas_MediaPrintModeName = data.ReadBoolean();
      if(bhas_MediaPrintModeName)
        value.MediaPrintModeName = StringMarshaller.Decode(data, ch);
      bool bhas_ContentOrientation = data.ReadBoolean();
      if(bhas_ContentOrientation)
        value.ContentOrientation = OrientationMarshaller.Decode(data, ch);
      // Contrast is assigned from IntMarshaller only when its flag is true, so a decoded 0 means
      // the sender set 0, not that the value was missing.
      bool bhas_Contrast = data.ReadBoolean();
      if(bhas_Contrast)
        value.Contrast = IntMarshaller.Decode(data, ch);
      bool bhas_CostCentre = data.ReadBoolean();
      if(bhas_CostCentre)
        value.CostCentre = StringMarshaller.Decode(data, ch);
      // Cover and CoverSubset are both decoded by CoverMarshaller. Each result is assigned by
      // position, first to Cover and then to CoverSubset.
      bool bhas_Cover = data.ReadBoolean();
      if(bhas_Cover)
        value.Cover = CoverMarshaller.Decode(data, ch);
      bool bhas_CoverSubset = data.ReadBoolean();
      if(bhas_CoverSubset)
        value.CoverSubset = CoverMarshaller.Decode(data, ch);
      bool bhas_Custom = data.ReadBoolean();
      if(bhas_Custom)
        value.Custom = StringMarshaller.Decode(data, ch);
      bool bhas_Deposit = data.ReadBoolean();
      if(bhas_Deposit)
        value.Deposit = DepositMarshaller.Decode(data, ch);
      bool bhas_DepositOrder = data.ReadBoolean();
      if(bhas_DepositOrder)
        value.DepositOrder = DepositOrderMarshaller.Decode(data, ch);
      // DocumentHeight is read before DocumentWidth, matching the write order. Swapping these two
      // reads would exchange the values without any error.
      bool bhas_DocumentHeight = data.ReadBoolean();
      if(bhas_DocumentHeight)
        value.DocumentHeight = IntMarshaller.Decode(data, ch);
      bool bhas_DocumentWidth = data.ReadBoolean();
      if(bhas_DocumentWidth)
        value.DocumentWidth = IntMarshaller.Decode(data, ch);
      bool bhas_DocumentOrientation = data.ReadBoolean();
      if(bhas_DocumentOrientation)
        value.DocumentOrientation = OrientationMarshaller.Decode(data, ch);
      bool bhas_Emulation = data.ReadBoolean();
      if(bhas_Emulation)
        value.Emulation = EmulationMarshaller.Decode(data, ch);
      bool bhas_FatteningEnable = data.ReadBoolean();
      if(bhas_FatteningEnable)
        value.FatteningEnable = FatteningEnableMarshaller.Decode(data, ch);
      bool bhas_FitToPage = data.ReadBoolean();
      if(bhas_FitToPage)
        value.FitToPage = FitToPageMarshaller.Decode(data, ch);
      bool bhas_FontNumber = data.ReadBoolean();
      if(bhas_FontNumber)
        value.FontNumber = IntMarshaller.Decode(data, ch);
      bool bhas_FontPtSize = data.ReadBoolean();
      if(bhas_FontPtSize)
        value.FontPtSize = IntMarshaller.Decode(data, ch);
      bool bhas_Halftone = data.ReadBoolean();
      if(bhas_Halftone)
        value.Halftone = StringMarshaller.Decode(data, ch);
      bool bhas_HalftoneText = data.ReadBoolean();
      if(bhas_HalftoneText)
        value.HalftoneText = StringMarshaller.Decode(data, ch);
      bool bhas_HalftoneGraphics = data.ReadBoolean();
      if(bhas_HalftoneGraphics)
        value.HalftoneGraphics = StringMarshaller.Decode(data, ch);
      bool bhas_HeaderOrientation = data.ReadBoolean();
      if(bhas_HeaderOrientation)
        value.HeaderOrientation = HeaderOrientationMarshaller.Decode(data, ch);
      bool bhas_HeightResolution = data.ReadBoolean();
      if(bhas_HeightResolution)
        value.HeightResolution = IntMarshaller.Decode(data, ch);
      bool bhas_ImplicitOutputType = data.ReadBoolean();
      if(bhas_ImplicitOutputType)
        value.ImplicitOutputType = BoolMarshaller.Decode(data, ch);
      bool bhas_IncludeInBundle = data.ReadBoolean();
      if(bhas_IncludeInBundle)
        value.IncludeInBundle = IncludeInBundleMarshaller.Decode(data, ch);
      bool bhas_InformationBarActive = data.ReadBoolean();
      if(bhas_InformationBarActive)
        value.InformationBarActive = BoolMarshaller.Decode(data, ch);
      bool bhas_InformationBarEdgeAlignment = data.ReadBoolean();
      if(bhas_InformationBarEdgeAlignment)
        value.InformationBarEdgeAlignment = EdgeAlignmentMarshaller.Decode(data, ch);
      bool bhas_InformationBarEdgePosition = data.ReadBoolean();
      if(bhas_InformationBarEdgePosition)
        value.InformationBarEdgePosition = EdgePositionMarshaller.Decode(data, ch);
      // InformationBarName is the last of the four information bar slots. Its string is read only
      // after the alignment and position flags and payloads that precede it.
      bool bhas_InformationBarName = data.ReadBoolean();
      if(bhas_InformationBarName)
        value.InformationBarName = StringMarshaller.Decode(data, ch);
      bool bhas_InsertType = data.ReadBoolean();
      if(bhas_InsertType)
        value.InsertType = InsertTypeMarshaller.Decode(data, ch);
      bool bhas_ImageSmoothing = data.ReadBoolean();
      if(bhas_ImageSmoothing)
        value.ImageSmoothing = BoolMarshaller.Decode(data, ch);
      bool bhas_ImageMoireReduction = data.ReadBoolean();
      if(bhas_ImageMoireReduction)
        value.ImageMoireReduction = ImageMoireReductionMarshaller.Decode(data, ch);
      bool bhas_IsResourceManagementEnabled = data.ReadBoolean();
      if(bhas_IsResourceManagementEnabled)
        value.IsResourceManagementEnabled = BoolMarshaller.Decode(data, ch);
      // IsSensitiveJob is restored only when flagged present. An absent flag leaves the property
      // at its constructed value rather than forcing false.
      bool bhas_IsSensitiveJob = data.ReadBoolean();
      if(bhas_IsSensitiveJob)
        value.IsSensitiveJob = BoolMarshaller.Decode(data, ch);
      bool bhas_JobKey = data.ReadBoolean();
      if(bhas_JobKey)
        value.JobKey = StringMarshaller.Decode(data, ch);
      bool bhas_LayoutDirection = data.ReadBoolean();
      if(bhas_LayoutDirection)
        value.LayoutDirection = LayoutDirectionMarshaller.Decode(data, ch);
      bool bhas_LayoutNUp = data.ReadBoolean();
      if(bhas_LayoutNUp)
        value.LayoutNUp = LayoutNUpMarshaller.Decode(data, ch);
      bool bhas_LayoutSameUp = data.ReadBoolean();
      if(bhas_LayoutSameUp)
        value.LayoutSameUp = LayoutSameUpMarshaller.Decode(data, ch);
      bool bhas_Lightness = data.ReadBoolean();
      if(bhas_Lightness)
        value.Lightness = IntMarshaller.Decode(data, ch);
      bool bhas_MediaFlush = data.ReadBoolean();
      if(bhas_MediaFlush)
        value.MediaFlush = IntMarshaller.Decode(data, ch);
      bool bhas_MinLineWidth = data.ReadBoolean();
      if(bhas_MinLineWidth)
        value.MinLineWidth = MinLineWidthMarshaller.Decode(data, ch);
      // The four curve-disable settings are read in the same consecutive order Encode writes them,
      // each guarded by its own flag.
      bool bhas_DisableMediaCalibrationCurves = data.ReadBoolean();
      if(bhas_DisableMediaCalibrationCurves)
        value.DisableMediaCalibrationCurves = BoolMarshaller.Decode(data, ch);
      bool bhas_DisableTweakCurves = data.ReadBoolean();
      if(bhas_DisableTweakCurves)
        value.DisableTweakCurves = BoolMarshaller.Decode(data, ch);
      bool bhas_DisableInkVolumeCurves = data.ReadBoolean();
      if(bhas_DisableInkVolumeCurves)
        value.DisableInkVolumeCurves = BoolMarshaller.Decode(data, ch);
      bool bhas_DisableUniformityCorrectionCurves = data.ReadBoolean();
      if(bhas_DisableUniformityCorrectionCurves)
        value.DisableUniformityCorrectionCurves = BoolMarshaller.Decode(data, ch);
      bool bhas_AlternateTotalCoverageLimitation = data.ReadBoolean();
      if(bhas_AlternateTotalCoverageLimitation)
        value.AlternateTotalCoverageLimitation = BoolMarshaller.Decode(data, ch);
      bool bhas_NoColorManagement = data.ReadBoolean();
      if(bhas_NoColorManagement)
        value.NoColorManagement = BoolMarshaller.Decode(data, ch);
      bool bhas_NoLossyCompression = data.ReadBoolean();
      if(bhas_NoLossyCompression)
        value.NoLossyCompression = BoolMarshaller.Decode(data, ch);
      bool bhas_NoTonerReduction = data.ReadBoolean();
      if(bhas_NoTonerReduction)
        value.NoTonerReduction = BoolMarshaller.Decode(data, ch);
      // VolumeToGroupTable's marshaller reads only its own payload, leaving the reader positioned
      // at NumberNUpImages' flag.
      bool bhas_VolumeToGroupTable = data.ReadBoolean();
      if(bhas_VolumeToGroupTable)
        value.VolumeToGroupTable = VolumeToGroupTableMarshaller.Decode(data, ch);
      bool bhas_NumberNUpImages = data.ReadBoolean();
      if(bhas_NumberNUpImages)
        value.NumberNUpImages = IntMarshaller.Decode(data, ch);
      bool bhas_NumberSameUpImages = data.ReadBoolean();
      if(bhas_NumberSameUpImages)
        value.NumberSameUpImages = IntMarshaller.Decode(data, ch);
      bool bhas_OperatorNotes = data.ReadBoolean();
      if(bhas_OperatorNotes)
        value.OperatorNotes = StringMarshaller.Decode(data, ch);
      bool bhas_OutputType = data.ReadBoolean();
      if(bhas_OutputType)
        value.OutputType = StringMarshaller.Decode(data, ch);
      bool bhas_OverprintSimulation = data.ReadBoolean();
      if(bhas_OverprintSimulation)
        value.OverprintSimulation = BoolMarshaller.Decode(data, ch);
      bool bhas_PageModulus = data.ReadBoolean();
      if(bhas_PageModulus)
        value.PageModulus = IntMarshaller.Decode(data, ch);
      bool bhas_PagesPerRecord = data.ReadBoolean();
      if(bhas_PagesPerRecord)
        value.PagesPerRecord = IntMarshaller.Decode(data, ch);
      bool bhas_PagesPerSubset = data.ReadBoolean();
      if(bhas_PagesPerSubset)
        value.PagesPerSubset = IntMarshaller.Decode(data, ch);
      bool bhas_Pincode = data.ReadBoolean();
      if(bhas_Pincode)
        value.Pincode = IntMarshaller.Decode(data, ch);
      // Plexity is assigned from PlexityMarshaller only when the flag is true. Otherwise the next
      // read is PreserveKOnlyBlack's flag.
      bool bhas_Plexity = data.ReadBoolean();
      if(bhas_Plexity)
        value.Plexity = PlexityMarshaller.Decode(data, ch);
      bool bhas_PreserveKOnlyBlack = data.ReadBoolean();
      if(bhas_PreserveKOnlyBlack)
        value.PreserveKOnlyBlack = BoolMarshaller.Decode(data, ch);
      bool bhas_PrintLayout = data.ReadBoolean();
      if(bhas_PrintLayout)
        value.PrintLayout = PrintLayoutMarshaller.Decode(data, ch);
      bool bhas_PrintTab = data.ReadBoolean();
      if(bhas_PrintTab)
        value.PrintTab = BoolMarshaller.Decode(data, ch);
      bool bhas_PrintAsVdpRecords = data.ReadBoolean();
      if(bhas_PrintAsVdpRecords)
        value.PrintAsVdpRecords = BoolMarshaller.Decode(data, ch);
      // PrintFromPage and PrintToPage are restored independently, so a decoded object may carry
      // only one end of the range.
      bool bhas_PrintFromPage = data.ReadBoolean();
      if(bhas_PrintFromPage)
        value.PrintFromPage = IntMarshaller.Decode(data, ch);
      bool bhas_PrintToPage = data.ReadBoolean();
      if(bhas_PrintToPage)
        value.PrintToPage = IntMarshaller.Decode(data, ch);
      bool bhas_Priority = data.ReadBoolean();
      if(bhas_Priority)
        value.Priority = PriorityMarshaller.Decode(data, ch);
      bool bhas_ProcessLayout = data.ReadBoolean();
      if(bhas_ProcessLayout)
        value.ProcessLayout = BoolMarshaller.Decode(data, ch);
      bool bhas_RecipientName = data.ReadBoolean();
      if(bhas_RecipientName)
        value.RecipientName = StringMarshaller.Decode(data, ch);
      bool bhas_RedEnhancement = data.ReadBoolean();
      if(bhas_RedEnhancement)
        value.RedEnhancement = BoolMarshaller.Decode(data, ch);
      bool bhas_RgbProfile = data.ReadBoolean();
      if(bhas_RgbProfile)
        value.RgbProfile = StringMarshaller.Decode(data, ch);
      bool bhas_RgbProfileOverrulePdl = data.ReadBoolean();
      if(bhas_RgbProfileOverrulePdl)
        value.RgbProfileOverrulePdl = OverruleEmbeddedProfileIntentMarshaller.Decode(data, ch);
      bool bhas_RgbRenderingIntent = data.ReadBoolean();
      if(bhas_RgbRenderingIntent)
        value.RgbRenderingIntent = RenderingIntentMarshaller.Decode(data, ch);
      // Rotate180 and Rotation come back as separate properties, each from its own marshaller,
      // with no reconciliation between them.
      bool bhas_Rotate180 = data.ReadBoolean();
      if(bhas_Rotate180)
        value.Rotate180 = Rotate180Marshaller.Decode(data, ch);
      bool bhas_Rotation = data.ReadBoolean();
      if(bhas_Rotation)
        value.Rotation = RotationMarshaller.Decode(data, ch);
      bool bhas_SeparatorSheet = data.ReadBoolean();
      if(bhas_SeparatorSheet)
        value.SeparatorSheet = BoolMarshaller.Decode(data, ch);
      bool bhas_SeparatorSheetEveryXCopysets = data.ReadBoolean();
      if(bhas_SeparatorSheetEveryXCopysets)
        value.SeparatorSheetEveryXCopysets = IntMarshaller.Decode(data, ch);
      bool bhas_SlimText = data.ReadBoolean();
      if(bhas_SlimText)
        value.SlimText = BoolMarshaller.Decode(data, ch);
      bool bhas_SpotColorMatching = data.ReadBoolean();
      if(bhas_SpotColorMatching)
        value.SpotColorMatching = BoolMarshaller.Decode(data, ch);
      bool bhas_SubmissionId = data.ReadBoolean();
      if(bhas_SubmissionId)
        value.SubmissionId = IntMarshaller.Decode(data, ch);
      bool bhas_TabInSet = data.ReadBoolean();
      if(bhas_TabInSet)
        value.TabInSet = BoolMarshaller.Decode(data, ch);
      bool bhas_TrappingPresetName = data.ReadBoolean();
      if(bhas_TrappingPresetName)
        value.TrappingPresetName = StringMarshaller.Decode(data, ch);
      bool bhas_UsePdlOutputProfile = data.ReadBoolean();
      if(bhas_UsePdlOutputProfile)
        value.UsePdlOutputProfile = BoolMarshaller.Decode(data, ch);
      bool bhas_WidthResolution = data.ReadBoolean();
      if(bhas_WidthResolution)
        value.WidthResolution = IntMarshaller.Decode(data, ch);
      // The eight alignment and shift slots are read in the order back before front and X before
      // Y, the same order Encode writes.
      bool bhas_XalignBack = data.ReadBoolean();
      if(bhas_XalignBack)
        value.XalignBack = XalignmentMarshaller.Decode(data, ch);
      bool bhas_XalignFront = data.ReadBoolean();
      if(bhas_XalignFront)
        value.XalignFront = XalignmentMarshaller.Decode(data, ch);
      bool bhas_XshiftBack = data.ReadBoolean();
      if(bhas_XshiftBack)
        value.XshiftBack = IntMarshaller.Decode(data, ch);
      bool bhas_XshiftFront = data.ReadBoolean();
      if(bhas_XshiftFront)
        value.XshiftFront = IntMarshaller.Decode(data, ch);
      bool bhas_YalignBack = data.ReadBoolean();
      if(bhas_YalignBack)
        value.YalignBack = YalignmentMarshaller.Decode(data, ch);
      bool bhas_YalignFront = data.ReadBoolean();
      if(bhas_YalignFront)
        value.YalignFront = YalignmentMarshaller.Decode(data, ch);
      bool bhas_YshiftBack = data.ReadBoolean();
      if(bhas_YshiftBack)
        value.YshiftBack = IntMarshaller.Decode(data, ch);
      bool bhas_YshiftFront = data.ReadBoolean();
      if(bhas_YshiftFront)
        value.YshiftFront = IntMarshaller.Decode(data, ch);
      // Zoom's flag and payload are the last bytes this method reads. Anything after them in data
      // is left for the caller.
      bool bhas_Zoom = data.ReadBoolean();
      if(bhas_Zoom)
        value.Zoom = IntMarshaller.Decode(data, ch);
      // The returned instance holds every setting that was flagged present. The reader now sits
      // just past Zoom, so the caller can continue reading following data from the same
      // BinaryReader.
      return value;
    }
  }
}
