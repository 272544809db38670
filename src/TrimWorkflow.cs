namespace Ixvera.IFace.Ticketsettingsi
{
    /// <summary>
    /// Workflow types for the Trimmer.
    /// </summary>
    public enum TrimWorkflow
    {
        /// <summary>
        /// None is 0, so it is the default value of this enum.
        /// </summary>
        None,
        Automatic,
        Inline,
        Offline,
    }

}
