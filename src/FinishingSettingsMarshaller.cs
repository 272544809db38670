/*
 * Converts a FinishingSettings value to and from a binary stream as a fixed sequence of 25
 * optional fields. Each field is written as a one-byte presence flag, followed by that field's
 * payload from its own marshaller only when the flag is true. SizeOf predicts the byte count
 * Encode will produce, Encode writes the fields, and Decode reads them back in the same order. The
 * three methods share no state and stay compatible only because they list the fields in identical
 * order with the same marshaller per field. Adding, removing or reordering a field must be done in
 * all three at once, or every later field is misread.
 */
using System.IO;
using Ixvera.Proglibs.Ipc2;
namespace Ixvera.IFace.Ticketsettingsi
{
   /// <summary>
   /// Stateless helper: all members are static and take their stream and connection handler from
   /// the caller.
   /// </summary>
   public static class FinishingSettingsMarshaller 
    {
        /// <summary>
        /// Gets the encoded length in bytes by adding, for every field, one byte for the presence
        /// flag, plus the payload size reported by that field's marshaller when the field has a
        /// value. An absent field costs only its flag.
        /// </summary>
        public static int SizeOf(FinishingSettings value) 
        {
            // With every field empty the sum is 25, one flag byte per field. With only TrimHeight
            // set it is 25 plus IntMarshaller.SizeOf of that height. The 1 in each term matches
            // BinaryWriter.Write(bool), which writes a single byte.
            return  0
	            + (1 + (!value.StapleDetails.HasValue ? 0 : StapleDetailsMarshaller.SizeOf(value.StapleDetails.Value)))                                /* StapleDetails */
	            + (1 + (!value.StapleOrientation.HasValue ? 0 : OrientationMarshaller.SizeOf(value.StapleOrientation.Value)))                          /* StapleOrientation */
	            + (1 + (!value.Jog.HasValue ? 0 : ActionPointMarshaller.SizeOf(value.Jog.Value)))                                                      /* Jog */
	            + (1 + (!value.Collate.HasValue ? 0 : Ixvera.Proglibs.Ipc2.BoolMarshaller.SizeOf(value.Collate.Value)))                                           /* Collate */
	            + (1 + (!value.Punch.HasValue ? 0 : PunchMarshaller.SizeOf(value.Punch.Value)))                                                        /* Punch */
	            + (1 + (!value.PunchOrientation.HasValue ? 0 : OrientationMarshaller.SizeOf(value.PunchOrientation.Value)))                            /* PunchOrientation */
	            + (1 + (!value.PunchPosition.HasValue ? 0 : PunchPositionMarshaller.SizeOf(value.PunchPosition.Value)))                                /* PunchPosition */
	            + (1 + (!value.Trimming.HasValue ? 0 : TrimTypeMarshaller.SizeOf(value.Trimming.Value)))                                              /* Trimming */
	            + (1 + (!value.TrimWorkflow.HasValue ? 0 : TrimWorkflowMarshaller.SizeOf(value.TrimWorkflow.Value)))                                  /* TrimWorkflow */
	            + (1 + (!value.TrimHeight.HasValue ? 0 : Ixvera.Proglibs.Ipc2.IntMarshaller.SizeOf(value.TrimHeight.Value)))                                      /* TrimHeight */
	            + (1 + (!value.TrimWidth.HasValue ? 0 : Ixvera.Proglibs.Ipc2.IntMarshaller.SizeOf(value.TrimWidth.Value)))                                       /* TrimWidth */
	            + (1 + (!value.FoldFormat.HasValue ? 0 : FormatMarshaller.SizeOf(value.FoldFormat.Value)))                                            /* FoldFormat */
	            + (1 + (!value.FoldFormatSizeLength.HasValue ? 0 : Ixvera.Proglibs.Ipc2.IntMarshaller.SizeOf(value.FoldFormatSizeLength.Value)))         /* FoldFormatSizeLength */
	            + (1 + (!value.FoldFormatSizeWidth.HasValue ? 0 : Ixvera.Proglibs.Ipc2.IntMarshaller.SizeOf(value.FoldFormatSizeWidth.Value)))           /* FoldFormatSizeWidth */
	            + (1 + (!value.FoldMethod.HasValue ? 0 : FoldMethodMarshaller.SizeOf(value.FoldMethod.Value)))                                       /* FoldMethod */
	            + (1 + (!value.FoldPrintSide.HasValue ? 0 : FoldPrintSideMarshaller.SizeOf(value.FoldPrintSide.Value)))                              /* FoldPrintSide */
	            + (1 + (!value.FoldScope.HasValue ? 0 : FoldScopeMarshaller.SizeOf(value.FoldScope.Value)))                                          /* FoldScope */
	            + (1 + (!value.Creasing.HasValue ? 0 : CreasingMarshaller.SizeOf(value.Creasing.Value)))                                             /* Creasing */
	            + (1 + (!value.GlueBinding.HasValue ? 0 : GlueBindingMarshaller.SizeOf(value.GlueBinding.Value)))                                    /* GlueBinding */
	            + (1 + (!value.GlueBindOrientation.HasValue ? 0 : OrientationMarshaller.SizeOf(value.GlueBindOrientation.Value)))                    /* GlueBindOrientation */
	            + (1 + (!value.Side.HasValue ? 0 : SideMarshaller.SizeOf(value.Side.Value)))                                                          /* Side */
	            + (1 + (!value.BindingEdge.HasValue ? 0 : BindingEdgeMarshaller.SizeOf(value.BindingEdge.Value)))                                    /* BindingEdge */
	            + (1 + (!value.BindingIsBook.HasValue ? 0 : Ixvera.Proglibs.Ipc2.BoolMarshaller.SizeOf(value.BindingIsBook.Value)))                             /* BindingIsBook */
	            + (1 + (!value.SaddlePress.HasValue ? 0 : Ixvera.Proglibs.Ipc2.BoolMarshaller.SizeOf(value.SaddlePress.Value)))                                   /* SaddlePress */
	            + (1 + (!value.SaddlePressAdjust.HasValue ? 0 : Ixvera.Proglibs.Ipc2.IntMarshaller.SizeOf(value.SaddlePressAdjust.Value)))
	            ;
        }

        /// <summary>
        /// Writes each field as its HasValue flag followed by its payload, in the same order SizeOf
        /// sums them. The bytes written therefore match SizeOf(item) as long as each field
        /// marshaller's Encode writes what its SizeOf reports. Each block has its own braces so the
        /// name value can be reused per field, and the connection handler is passed through to
        /// every field marshaller.
        /// </summary>
        public static void Encode(BinaryWriter toSend, FinishingSettings item, ConnectionHandler ch, IInterfaceBrokers brokers)
        {
            { var value = item.StapleDetails; toSend.Write(value.HasValue); if (value.HasValue) {StapleDetailsMarshaller.Encode(toSend, value.Value, ch);}}
            { var value = item.StapleOrientation; toSend.Write(value.HasValue); if (value.HasValue) {OrientationMarshaller.Encode(toSend, value.Value, ch);}}
            { var value = item.Jog; toSend.Write(value.HasValue); if (value.HasValue) {ActionPointMarshaller.Encode(toSend, value.Value, ch);}}
            { var value = item.Collate; toSend.Write(value.HasValue); if (value.HasValue) {Ixvera.Proglibs.Ipc2.BoolMarshaller.Encode(toSend, value.Value, ch);}}
            { var value = item.Punch; toSend.Write(value.HasValue); if (value.HasValue) {PunchMarshaller.Encode(toSend, value.Value, ch);}}
            { var value = item.PunchOrientation; toSend.Write(value.HasValue); if (value.HasValue) {OrientationMarshaller.Encode(toSend, value.Value, ch);}}
            { var value = item.PunchPosition; toSend.Write(value.HasValue); if (value.HasValue) {PunchPositionMarshaller.Encode(toSend, value.Value, ch);}}
            { var value = item.Trimming; toSend.Write(value.HasValue); if (value.HasValue) {TrimTypeMarshaller.Encode(toSend, value.Value, ch);}}
            { var value = item.TrimWorkflow; toSend.Write(value.HasValue); if (value.HasValue) {TrimWorkflowMarshaller.Encode(toSend, value.Value, ch);}}
            { var value = item.TrimHeight; toSend.Write(value.HasValue); if (value.HasValue) {Ixvera.Proglibs.Ipc2.IntMarshaller.Encode(toSend, value.Value, ch);}}
            { var value = item.TrimWidth; toSend.Write(value.HasValue); if (value.HasValue) {Ixvera.Proglibs.Ipc2.IntMarshaller.Encode(toSend, value.Value, ch);}}
            { var value = item.FoldFormat; toSend.Write(value.HasValue); if (value.HasValue) {FormatMarshaller.Encode(toSend, value.Value, ch);}}
            { var value = item.FoldFormatSizeLength; toSend.Write(value.HasValue); if (value.HasValue) {Ixvera.Proglibs.Ipc2.IntMarshaller.Encode(toSend, value.Value, ch);}}
            { var value = item.FoldFormatSizeWidth; toSend.Write(value.HasValue); if (value.HasValue) {Ixvera.Proglibs.Ipc2.IntMarshaller.Encode(toSend, value.Value, ch);}}
            { var value = item.FoldMethod; toSend.Write(value.HasValue); if (value.HasValue) {FoldMethodMarshaller.Encode(toSend, value.Value, ch);}}
            { var value = item.FoldPrintSide; toSend.Write(value.HasValue); if (value.HasValue) {FoldPrintSideMarshaller.Encode(toSend, value.Value, ch);}}
            { var value = item.FoldScope; toSend.Write(value.HasValue); if (value.HasValue) {FoldScopeMarshaller.Encode(toSend, value.Value, ch);}}
            { var value = item.Creasing; toSend.Write(value.HasValue); if (value.HasValue) {CreasingMarshaller.Encode(toSend, value.Value, ch);}}
            { var value = item.GlueBinding; toSend.Write(value.HasValue); if (value.HasValue) {GlueBindingMarshaller.Encode(toSend, value.Value, ch);}}
            { var value = item.GlueBindOrientation; toSend.Write(value.HasValue); if (value.HasValue) {OrientationMarshaller.Encode(toSend, value.Value, ch);}}
            { var value = item.Side; toSend.Write(value.HasValue); if (value.HasValue) {SideMarshaller.Encode(toSend, value.Value, ch);}}
            { var value = item.BindingEdge; toSend.Write(value.HasValue); if (value.HasValue) {BindingEdgeMarshaller.Encode(toSend, value.Value, ch);}}
            { var value = item.BindingIsBook; toSend.Write(value.HasValue); if (value.HasValue) {Ixvera.Proglibs.Ipc2.BoolMarshaller.Encode(toSend, value.Value, ch);}}
            { var value = item.SaddlePress; toSend.Write(value.HasValue); if (value.HasValue) {Ixvera.Proglibs.Ipc2.BoolMarshaller.Encode(toSend, value.Value, ch);}}
            { var value = item.SaddlePressAdjust; toSend.Write(value.HasValue); if (value.HasValue) {Ixvera.Proglibs.Ipc2.IntMarshaller.Encode(toSend, value.Value, ch);}}
        }

        /// <summary>
        /// Rebuilds a FinishingSettings by reading a flag per field and, when it is true, decoding
        /// the payload with the same marshaller Encode used. The reader must be positioned at the
        /// first flag. A truncated stream makes BinaryReader throw EndOfStreamException partway
        /// through, so no result is returned.
        /// </summary>
        public static FinishingSettings Decode(BinaryReader data, ConnectionHandler ch, IInterfaceBrokers brokers)
        {
			// A field whose flag reads false is never assigned, so it keeps whatever this new
			// instance starts with. Decode neither resets nor checks such fields.
			FinishingSettings item = new FinishingSettings();

            // ReadBoolean consumes one byte and treats any nonzero value as true. This first byte
            // decides whether a StapleDetails payload follows or the next byte is already the
            // StapleOrientation flag.
            if (data.ReadBoolean()) {
                item.StapleDetails = (StapleDetailsMarshaller.Decode(data, ch));
            }

            if (data.ReadBoolean()) {
                item.StapleOrientation = (OrientationMarshaller.Decode(data, ch));
            }

            if (data.ReadBoolean()) {
                item.Jog = (ActionPointMarshaller.Decode(data, ch));
            }

            // Collate is a bool held in an optional. The flag says whether it was set at all, and
            // the payload that follows gives its true or false value, so the flag must not be
            // mistaken for the setting itself.
            if (data.ReadBoolean()) {
                item.Collate = (Ixvera.Proglibs.Ipc2.BoolMarshaller.Decode(data, ch));
            }

            if (data.ReadBoolean()) {
                item.Punch = (PunchMarshaller.Decode(data, ch));
            }

            if (data.ReadBoolean()) {
                // The same OrientationMarshaller serves StapleOrientation, PunchOrientation and
                // GlueBindOrientation. No field tag is written, so only the position in the stream
                // tells them apart.
                item.PunchOrientation = (OrientationMarshaller.Decode(data, ch));
            }

            if (data.ReadBoolean()) {
                item.PunchPosition = (PunchPositionMarshaller.Decode(data, ch));
            }

            if (data.ReadBoolean()) {
                item.Trimming = (TrimTypeMarshaller.Decode(data, ch));
            }

            if (data.ReadBoolean()) {
                item.TrimWorkflow = (TrimWorkflowMarshaller.Decode(data, ch));
            }

            if (data.ReadBoolean()) {
                // TrimHeight and TrimWidth are independent optional ints, each with its own flag,
                // so either can arrive without the other.
                item.TrimHeight = (Ixvera.Proglibs.Ipc2.IntMarshaller.Decode(data, ch));
            }

            if (data.ReadBoolean()) {
                item.TrimWidth = (Ixvera.Proglibs.Ipc2.IntMarshaller.Decode(data, ch));
            }

            if (data.ReadBoolean()) {
                item.FoldFormat = (FormatMarshaller.Decode(data, ch));
            }

            if (data.ReadBoolean()) {
                // FoldFormatSizeLength and FoldFormatSizeWidth are likewise read as separate
                // optional ints. Decode does not require them to appear together or alongside
                // FoldFormat.
                item.FoldFormatSizeLength = (Ixvera.Proglibs.Ipc2.IntMarshaller.Decode(data, ch));
            }

            if (data.ReadBoolean()) {
                item.FoldFormatSizeWidth = (Ixvera.Proglibs.Ipc2.IntMarshaller.Decode(data, ch));
            }

            if (data.ReadBoolean()) {
                item.FoldMethod = (FoldMethodMarshaller.Decode(data, ch));
            }

            if (data.ReadBoolean()) {
                item.FoldPrintSide = (FoldPrintSideMarshaller.Decode(data, ch));
            }

            if (data.ReadBoolean()) {
                item.FoldScope = (FoldScopeMarshaller.Decode(data, ch));
            }

            if (data.ReadBoolean()) {
                // Creasing is read with its own marshaller. A mismatch there in how many bytes
                // Encode writes and Decode reads would shift every flag after it.
                item.Creasing = (CreasingMarshaller.Decode(data, ch));
            }

            if (data.ReadBoolean()) {
                item.GlueBinding = (GlueBindingMarshaller.Decode(data, ch));
            }

            if (data.ReadBoolean()) {
                // This is the third use of OrientationMarshaller. Its payload is read only because
                // the flag just consumed was true, exactly as Encode wrote it for
                // GlueBindOrientation.
                item.GlueBindOrientation = (OrientationMarshaller.Decode(data, ch));
            }

            if (data.ReadBoolean()) {
                item.Side = (SideMarshaller.Decode(data, ch));
            }

            if (data.ReadBoolean()) {
                item.BindingEdge = (BindingEdgeMarshaller.Decode(data, ch));
            }

            if (data.ReadBoolean()) {
                // BindingIsBook and the following SaddlePress follow the same pattern as Collate:
                // a flag byte, then the bool payload only when that flag is true.
                item.BindingIsBook = (Ixvera.Proglibs.Ipc2.BoolMarshaller.Decode(data, ch));
            }

            if (data.ReadBoolean()) {
                item.SaddlePress = (Ixvera.Proglibs.Ipc2.BoolMarshaller.Decode(data, ch));
            }

            if (data.ReadBoolean()) {
                // SaddlePressAdjust is the last field. Any bytes the stream holds after its
                // payload are left unread for the caller.
                item.SaddlePressAdjust = (Ixvera.Proglibs.Ipc2.IntMarshaller.Decode(data, ch));
            }

            // Returns the filled instance with the reader positioned just past the last field's
            // flag or payload, ready for whatever the caller reads next.
            return item;
        }

    }
}
