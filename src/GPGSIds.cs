/// <summary>
/// Holds one achievement identifier as a string constant for lookups.
/// </summary>
public static class GPGSIds
{
    public const string achievement_asdf = "ACHIEVEMENT_ID_PLACEHOLDER";
}
