/// <summary>
/// Purchase view filters 0 to 3, with ANY as zero and default.
/// </summary>
public enum IAPViewTypeConstants
{
    ANY = 0,
    GIFT = 1,
    NORMAL = 2,
    FUNCTION = 3,
}
