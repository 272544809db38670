namespace Ixvera.IFace.Ticketsettingsi
{
    /// <summary>
    /// None is 0, so an unset insert type means no insert type. Members travel by position.
    /// </summary>
    public enum InsertType
    {
        /// <summary>
        /// There is no insert type assigned.
        /// </summary>
        None,
        /// <summary>
        /// The set of pages represents Header sheet for the rest of the enclosed tickets..
        /// </summary>
        Header,
        /// <summary>
        /// The set of pages represents Trailer sheet for the rest of the enclosed tickets..
        /// </summary>
        Trailer
    }
}
