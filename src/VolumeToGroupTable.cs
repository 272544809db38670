namespace Ixvera.IFace.Ticketsettingsi
{
    /// <summary>
    /// Enum used to indicate how the volume to group table of the booklet maker should be set.
    /// </summary>
    public enum VolumeToGroupTable
    {
        /// <summary> Use the default volumeToGroupTable.
        /// </summary>
        StandardGroup,
        /// <summary> Linear values in the volumeToGroupTable; best quality folding.
        /// </summary>
        LinearGroup,
        /// <summary> Take the volume into consideration resulting in a higher booklet to group perfectness percentage; find the optimal values for printing quality and bundle size.
        /// </summary>
        VolumeGroup
    }

}
