namespace Ixvera.IFace.Ticketsettingsi
{
    /// <summary>
    /// Paper sizes are named either by their 'traditional' inch based name or according to the continental European metric sizes. The roll settings are named 'rrr' - 'custom'.
    /// </summary>
    public enum Format
    {
        /// <summary>
        /// SizeUnknown is 0. Sizes are identified by position, so inserting a member in the middle
        /// shifts every later size on the wire.
        /// </summary>
        SizeUnknown,
        SizeA4,
        SizeFolio,
        SizeFoolscap,
        SizeLetter,
        SizeLegal,
        SizeLegalSmall,
        SizeA3,
        SizeB4,
        SizeQuarto,
        SizeLetterGov,
        SizeSdsletter,
        Size11x17,
        SizeLegalGov,
        SizeCustom,
        SizeSra4,
        SizeRa4,
        SizeSra3,
        SizeRa3,
        SizeTabloidExtra,
        SizeA5,
        SizeB5,
        SizeCommercial,
        SizeUsStandard,
        SizeUsGov,
        Size9x12,
        SizeIsoB4,
        Size305x440,
        Size305x488,
        Size8k,
        Size16k,
        SizeIsoB5,
        SizeIsoB6,
        SizeLetter825x10,
        SizeA6,
        SizeB6,
        Size13x190,
        Size13x192,
        SizeA4tab,
        SizeLettertab,
        Size320x488,
    }

}
