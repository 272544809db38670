namespace Ixvera.IFace.Ticketsettingsi
{
    /// <summary>
    /// Normal may have FIFO.
    /// </summary>
    public enum Priority
    {
        /// <summary> Value indicates some kind of error.
        /// </summary>
        Unknown,
        /// <summary> Priority is normal.
        /// </summary>
        Normal,
        /// <summary> Priority is system.
        /// </summary>
        System,
    }

}
