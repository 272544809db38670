/*
 * Column or row layout, with Unknown as the default zero.
 */
namespace Ixvera.IFace.Ticketsettingsi
{
    public enum LayoutDirection
    {
        Unknown,
        Column,
        Row,
    }

}
