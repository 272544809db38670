namespace Ixvera.IFace.Ticketsettingsi
{
    /// <summary>
    /// True is 0, so a default or zeroed value means alternate sheets are rotated.
    /// </summary>
    public enum Rotate180
    {
        /// <summary> Rotate180, 180-degree rotation of feeding alternate sheets, needed for e.g. booklet making
        /// </summary>
        True,
        /// <summary> Do not 180 degree alternate rotation 
        /// </summary>
        False,
    }

}
