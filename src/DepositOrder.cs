namespace Ixvera.IFace.Ticketsettingsi
{
    /// <summary>
    ///  Selection of Normal, Reverse or Automatic deposition order.
    /// </summary>
    public enum DepositOrder
    {
        /// <summary> Value indicates some kind of error.
        /// </summary>
        Unknown,
        /// <summary> Deposit order is chosen automatically.
        /// </summary>
        Automatic,
        /// <summary> Deposit in normal order.
        /// </summary>
        Normal,
        /// <summary> Deposit in reverse order.
        /// </summary>
        Reverse,
    }

}
