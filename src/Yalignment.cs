namespace Ixvera.IFace.Ticketsettingsi
{
    /// <summary>
    /// Specified how to position the contents on a page, with its top left corner at place specified.
    /// </summary>
    public enum Yalignment
    {
        /// <summary> position unspecified.
        /// </summary>
        Unspecified,
        /// <summary> Position and content should be centered vertically on the page.
        /// </summary>
        Center,
        /// <summary> Position and content should be Top aligned.
        /// </summary>
        Top,
        /// <summary> Position and content should be Bottom aligned.
        /// </summary>
        Bottom,
        /// <summary> Position and content should be spine aligned.
        /// </summary>
        Spine,
    }

}
