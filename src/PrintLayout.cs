namespace Ixvera.IFace.Ticketsettingsi
{
    /// <summary>
    /// The Print Layout setting.
    /// </summary>
    public enum PrintLayout
    {
        /// <summary>
        /// Unknown is 0, so it is the default value of this enum.
        /// </summary>
        Unknown,
        NUp,
        SameUp,
        Booklet,
        Mixed,
    }

}
