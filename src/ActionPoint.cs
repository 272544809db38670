/*
 * Lists action points. The members take the values 0 to 7 in declared order.
 */
namespace Ixvera.IFace.Ticketsettingsi
{
    public enum ActionPoint
    {
        Unknown,
        None,
        Deactivation,
        EndJob,
        EndPageSet,
        Sheet,
        AsPrevious,
        AsNext,
    }

}
