/*
 * Booklet modes valued 0 to 3, with Unknown first as zero.
 */
namespace Ixvera.IFace.Ticketsettingsi
{
    public enum Booklet
    {
        Unknown,
        None,
        Simplex,
        Duplex,
    }

}
