namespace Ixvera.IFace.Ticketsettingsi
{
    /// <summary>
    /// The type of color management
    /// </summary>
    public enum ColorManagementType
    {
        /// <summary>
        /// Unknown is 0, so it is the default value of this enum.
        /// </summary>
        Unknown,
        Normal,
        Enhanced
    }

}
