/// <summary>
/// Item class codes 5, 10 and 11; other numbers are undeclared.
/// </summary>
public enum ItemClassConstants
{
    MATERIAL = 5,
    GEM = 10,
    RUNE=11
}
