/*
 * Four destination values, 0 to 3, with Unknown as the default zero.
 */
namespace Ixvera.IFace.Ticketsettingsi
{
    /// <summary>
    /// Destination.
    /// </summary>
    public enum Destination
    {
        Unknown,
        Ap,
        Ip,
        Docbox
    }

}
