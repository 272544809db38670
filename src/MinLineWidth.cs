namespace Ixvera.IFace.Ticketsettingsi
{
    /// <summary>
    /// Off is 0, so an unset setting disables minimum line width. Keep the member order.
    /// </summary>
    public enum MinLineWidth
    {
        /// <summary> MLW turned Off
        /// </summary>
        Off,
        /// <summary> Minimal LineWidth rendering is set to Light setting.
        /// </summary>
        Light,
        /// <summary> Minimal LineWidth rendering is set to Normal setting.
        /// </summary>
        Normal,
    }

}
