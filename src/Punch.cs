namespace Ixvera.IFace.Ticketsettingsi
{
    /// <summary>
    /// Values of this enum type control whether a copy set produced by this job is to be punched (perforated/ drilled), and if so how many punches (holes/ drills) required.
    /// </summary>
    public enum Punch
    {
        /// <summary> Value indicates some kind of error.
        /// </summary>
        Unknown,
        /// <summary> No punching is required for this job.
        /// </summary>
        None,
        /// <summary> Punch with the number provided on the machine.
        /// </summary>
        Fixed,
        /// <summary> Each set is to be punched with two holes.
        /// </summary>
        TwoHoles,
        /// <summary> Each set is to be punched with three holes.
        /// </summary>
        ThreeHoles,
        /// <summary> Each set is to be punched with four holes.
        /// </summary>
        FourHoles,
    }

}
