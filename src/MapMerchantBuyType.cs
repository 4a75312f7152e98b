/// <summary>
/// Merchant purchase kinds 0 to 2; COMMON is zero and default.
/// </summary>
public enum MapMerchantBuyType
{
    COMMON = 0,
    OVER_VALUE = 1,
    COUNT_LIMIT = 2,
}
