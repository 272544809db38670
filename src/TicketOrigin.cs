namespace Ixvera.IFace.Ticketsettingsi
{
    /// <summary>
    /// Format of the ticket the settings originate from.
    /// </summary>
    public enum TicketOrigin
    {
        /// <summary>
        /// Unknown is 0, so it is the default value of this enum.
        /// </summary>
        Unknown,
        None,
        Ojt,
        Xjt,
        Xpif,
        Jdf,
        Kdk
    }

}
