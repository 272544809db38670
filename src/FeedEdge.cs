namespace Ixvera.IFace.Ticketsettingsi
{
    /// <summary>
    /// Feed edge to use when printing the job.
    /// </summary>
    public enum FeedEdge
    {
        /// <summary> Use the Long Edge as the feed edge.
        /// </summary>
        Long,
        /// <summary> Use the Short Edge as the feed edge.
        /// </summary>
        Short
    }

}
