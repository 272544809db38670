namespace Ixvera.IFace.Ticketsettingsi
{
    /// <summary>
    /// Selection of either FaceUp or FaceDown deposition to the output tray of printed sheets.
    /// </summary>
    public enum Deposit
    {
        /// <summary> Value indicates some kind of error.
        /// </summary>
        Unknown,
        /// <summary> Print this job face up.
        /// </summary>
        FaceUp,
        /// <summary> Print this job face down.
        /// </summary>
        FaceDown,
        /// <summary> User doesn't care about deposit direction.
        /// </summary>
        Automatic,
    }

}
