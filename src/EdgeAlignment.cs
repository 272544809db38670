namespace Ixvera.IFace.Ticketsettingsi
{
    /// <summary>
    /// Enum indicating how a job should be aligned.
    /// </summary>
    public enum EdgeAlignment
    {
        /// <summary> Margin Edge. (Default by printshops)
        /// </summary>
        Left,
        /// <summary> Spine Edge.
        /// </summary>
        Right,
        /// <summary> Centered aligned.
        /// </summary>
        Center
    }

}
