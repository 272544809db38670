/// <summary>
/// Holds this module's name as a compile-time constant string.
/// </summary>
internal struct Defines
{
    public const string ModuleName = "TICKETSETTINGSI";
}
