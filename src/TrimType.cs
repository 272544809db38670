namespace Ixvera.IFace.Ticketsettingsi
{
    /// <summary>
    ///Enum indicates no-trimmer | 1-way trimmer .
    /// </summary>
    public enum TrimType
    {
        /// <summary> No trimming is required for this job.
        /// </summary>
        Off,
        /// <summary> 1-way-target - Edge Under Knife- the knife will right angle cut the print edge of the booklet at a pre-set distance from the spine
        /// </summary>
        OneWayToTarget,
        /// <summary> 1-way-cut - the knife will right angle cut the print edge of the booklet at the middle of the booklet.
        /// </summary>
        OneWayCut,
        /// <summary> Three way-some-cut - 3-way-trim books or sets - if more than one book/ set in the run, EUK would be.
        /// </summary>
        ThreeWayToTarget,
        /// <summary> Three way-cut - same as three way target, thq last two desides wether the books are cut.
        /// </summary>
        ThreeWayCut
    }

}
