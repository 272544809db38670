/*
 * Unknown comes last here with value 5, so default(LeafingEdge) is Left.
 */
namespace Ixvera.IFace.Ticketsettingsi
{
    public enum LeafingEdge
    {
        Left,
        Right,
        Top,
        Bottom,
        TopCalendar,
        Unknown,
    }
}
