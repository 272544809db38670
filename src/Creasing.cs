namespace Ixvera.IFace.Ticketsettingsi
{
    /// <summary>
    /// Off is 0, so an unset field means no creasing. Members travel by position, so keep their
    /// order.
    /// </summary>
    public enum Creasing
    {
        /// <summary> Creasing is turned off
        /// </summary>
        Off,
        /// <summary> Creasing on
        /// </summary>
        On,
        /// <summary> Creasing on, but only on the first page. Works only in combination with perfect binding.
        /// </summary>
        IfFirst,
        ///<summary> Creasing on, but only on the last page, if it is relevant for the layout. Works only in combination with perfect binding.
        /// </summary>
        IfLast,
        /// <summary> Creasing on, but only on the first and last page of the book.
        /// </summary>
        IfFirstOrLast,
    }

}
