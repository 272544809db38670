namespace Ixvera.IFace.Ticketsettingsi
{
    /// <summary>
    /// Selection of either Simplex/Duplex printing to the job.
    /// </summary>
    public enum Side
    {
        /// <summary> Value indicates some kind of error.
        /// </summary>
        Unknown,
        /// <summary> No selection.
        /// </summary>
        None,
        /// <summary> Content of the first page of the document must be printed on the front side of the media. Possibly a blank back of sheet is inserted if num-pages is odd.
        /// </summary>
        ForceFront,
        /// <summary> Content of the first page of the document must be printed on the back side of the media. Possibly a blank front side is inserted if num-pages is odd.
        /// </summary>
        ForceBack,
        /// <summary> Back and front of the media are used for the duplex if this can done naturally, else use only the front of media.
        /// </summary>
        Automatic,
    }

}
