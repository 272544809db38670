/*
 * A three-state flag where Unknown is 0, True is 1 and False is 2.
 */
namespace Ixvera.IFace.Ticketsettingsi
{
    public enum LayoutNUp
    {
        Unknown,
        True,
        False,
    }

}
