/*
 * Eight fold choices numbered 0 to 7. Unknown is zero and Off is one.
 */
namespace Ixvera.IFace.Ticketsettingsi
{
    public enum FoldMethod
    {
        Unknown,
        Off,
        HalfFold,
        TriFoldIn,
        TriFoldOut,
        GateFold,
        DoubleParallelFold,
        ZFold,
    }

}
