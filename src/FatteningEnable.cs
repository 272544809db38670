namespace Ixvera.IFace.Ticketsettingsi
{
    /// <summary>
    /// True is 0, so a default or zeroed value means fattening is enabled, not disabled.
    /// </summary>
    public enum FatteningEnable
    {
        /// <summary> fattening enabled
        /// </summary>
        True,
        /// <summary> fattening disabled
        /// </summary>
        False,
    }

}
