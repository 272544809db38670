namespace Ixvera.IFace.Ticketsettingsi
{
    /// <summary>
    /// Punch position in a sheet.
    /// </summary>
    public enum PunchPosition
    {
        /// <summary> Unknown.
        /// </summary>
        Unknown,
        /// <summary> Right.
        /// </summary>
        Right,
        ///<summary> Left.
        /// </summary>
        Left,
        ///<summary> Top.
        /// </summary>
        Top,
        ///<summary> Bottom.
        /// </summary>
        Bottom
    }

}
