namespace Ixvera.IFace.Ticketsettingsi
{
    /// <summary>
    /// Undefined is 0, so it is the default value. Members travel by position, so new members must
    /// go at the end.
    /// </summary>
    public enum Orientation
    {
        /// <summary> Orientation is undefined.
        /// </summary>
        Undefined,
        /// <summary> Orientation is portrait.
        /// </summary>
        Portrait,
        /// <summary> Orientation is landscape.
        /// </summary>
        Landscape,
        /// <summary> Orientation is portrait reversed.
        /// </summary>
        ReversePortrait,
        /// <summary> Orientation is landscape reversed.
        /// </summary>
        ReverseLandscape,
        /// <summary> Do as the content in the document requests.
        /// </summary>
        AsContent,
    }

}
