namespace Ixvera.IFace.Ticketsettingsi
{
    /// <summary>
    /// Kind of subset a part of the job belongs to.
    /// </summary>
    public enum SubsetFlag
    {
        /// <summary> No subset.
        /// </summary>
        None,
        /// <summary> Body of the job.
        /// </summary>
        Body,
        /// <summary> Insert.
        /// </summary>
        Insert,
        /// <summary> Bundle.
        /// </summary>
        Bundle,
    }

}
