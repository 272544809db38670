namespace Ixvera.IFace.Ticketsettingsi
{
    /// <summary>
    /// Position of the edge on which the finisher is to be applied to the media.
    /// </summary>
    public enum EdgePosition
    {
        /// <summary> Top edge of the media.
        /// </summary>
        Top,
        /// <summary> Left edge of the media.
        /// </summary>
        Left,
        /// <summary> Right edge of the media.
        /// </summary>
        Right,
        /// <summary> Bottom edge of the media.
        /// </summary>
        Bottom
    }

}
