namespace Ixvera.IFace.Ticketsettingsi
{
    /// <summary>
    ///These enum lists the different possibilities how to place a cover, insert or flysheet in a bundle.
    /// </summary>
    public enum IncludeInBundle
    {
        /// <summary> Value indicates some kind of error.
        /// </summary>
        None,
        /// <summary> Insert or flysheet is the only sheet in the bundle.
        /// </summary>
        New,
        /// <summary> Insert or flysheet is fed just before the bundle.
        /// </summary>
        Before,
        /// <summary> Insert or flysheet is fed just after the bundle.
        /// </summary>
        After,
        /// <summary> Insert or flysheet is fed at the end of the entire job.
        /// </summary>
        End,
    }

}
