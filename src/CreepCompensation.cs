namespace Ixvera.IFace.Ticketsettingsi
{
    /// <summary>
    /// Outermost pages may be shifted so that they are placed farther out than innermost pages. Users should think of this setting as cancelling the push-in effect caused by paper thickness when sheets are folded.
    /// </summary>
    public enum CreepCompensation
    {
        /// <summary> No creep compensation is required for this job.
        /// </summary>
        None,
        /// <summary> Compensate from the inside out.
        /// </summary>
        InsideOut,
        /// <summary> Compensate from the outside in.
        /// </summary>
        OutsideIn
    }

}
