using System.Runtime.InteropServices;

namespace Ixvera.IFace.Ticketsettingsi
{
    /// <summary>
    /// Sequential layout with Pack=4 and ANSI strings only matters if this type is passed to native
    /// code. This part adds only the attribute; the fields are in UncategorizedSettings.cs.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack=4, CharSet=CharSet.Ansi)]
    public partial class UncategorizedSettings
    {
    }
}
