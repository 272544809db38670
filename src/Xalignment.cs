namespace Ixvera.IFace.Ticketsettingsi
{
    /// <summary>
    /// Unspecified is 0, so an unset horizontal alignment is unspecified. Keep member order, since
    /// values may be exchanged as integers.
    /// </summary>
    public enum Xalignment
    {
        /// <summary> position unspecified.
        /// </summary>
        Unspecified,
        /// <summary> Position and content should be centered horizontally on the page.
        /// </summary>
        Center,
        /// <summary> Position and content should be left aligned.
        /// </summary>
        Left,
        /// <summary> Position and content should be right aligned.
        /// </summary>
        Right,
        /// <summary> Position and content should be spine aligned.
        /// </summary>
        Spine,
    }

}
