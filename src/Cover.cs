namespace Ixvera.IFace.Ticketsettingsi
{
    /// <summary>
    /// Specifies which side(s) of the copy set are to be given a printed cover.
    /// </summary>
    public enum Cover
    {
        /// <summary> Value indicates some kind of error.
        /// </summary>
        Unknown,
        /// <summary> No cover is to be provided for this job.
        /// </summary>
        None,
        /// <summary> A cover is to be printed for the front of each copy set.
        /// </summary>
        Front,
        /// <summary> A cover is to be printed for the back of each copy set.
        /// </summary>
        Back,
        /// <summary> Covers are to be printed for the front and back of each copy set.
        /// </summary>
        FrontAndBack,
    }

}
