namespace BrateRo.GlobalConstants;

/// <summary>
/// Groups of localized strings: the converter looks a value up under its group's prefix.
/// </summary>
public static class StringLocalization
{
    public const string Manufactures = "Manufactures";
}
