/// <summary>
/// Fixed game values; the tests expect an unsaved diamond count to display InitDiamond.
/// </summary>
public static class GameParameter
{
    public const int InitDiamond = 100;
}
