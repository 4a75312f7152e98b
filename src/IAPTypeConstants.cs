/// <summary>
/// Purchase types 1 to 11 in sequence, with RANDOM set apart at 99.
/// </summary>
public enum IAPTypeConstants
{
    SPECIAL = 1,
    ADVANCE = 2,
    NORMAL = 3,
    WEEK_CARD = 4,
    MONTH_CARD = 5,
    QUARTER_CARD = 6,
    YEAR_CARD = 7,
    DAILY = 8,
    DRAGON_IAP = 9,
    GROWTH_FUND_IAP = 10,
    FUNCTION = 11,
    RANDOM = 99,
}
