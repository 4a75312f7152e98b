/// <summary>
/// Merchant coin types numbered 1 to 3: item, gold or resource.
/// </summary>
public enum MapMerchantCoinType
{
    ITEM = 1,
    GOLD = 2,
    RES = 3,
}
