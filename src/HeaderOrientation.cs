namespace Ixvera.IFace.Ticketsettingsi
{
    /// <summary>
    /// Up is 0, so an unset header orientation means Up. Keep the member order.
    /// </summary>
    public enum HeaderOrientation
    {
        /// <summary> Overrule the page orientation of the documents' content. Set the header page orientation Portrait/Landscape
        /// </summary>
        Up,
        /// <summary> Overrule the page orientation of the documents' content. Set the header page orientation ReverlePortrait/ReverseLandscape
        /// </summary>
        Down,
    }

}
