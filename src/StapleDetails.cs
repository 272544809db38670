namespace Ixvera.IFace.Ticketsettingsi
{
    /// <summary>
    /// Number of staples and their postions on the print media.
    /// </summary>
    public enum StapleDetails
    {
        /// <summary>
        /// Unknown is 0 and None is 1. Members travel by position, so new ones go after AsNext to
        /// keep existing values.
        /// </summary>
        Unknown,
        None,              //no staple
        SinglePortrait,
        SingleLandscape,
        Double,
        RightSinglePortrait,
        RightSingleLandscape,
        RightDouble,
        SaddleDouble,      //2 staples
        Cancel,
        TopLeft,
        LeftTop,
        TopRight,
        RightTop,
        BottomLeft,
        LeftBottom,
        BottomRight,
        RightBottom,
        LeftDual,
        RightDual,
        TopDual,
        BottomDual,
        AsPrevious,
        AsNext,
    }

}
