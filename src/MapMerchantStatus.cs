/// <summary>
/// Merchant phases 0 to 2; PREPARE is zero and so the default.
/// </summary>
public enum MapMerchantStatus
{
    PREPARE = 0,
    OPEN = 1,
    CLOSE = 2,
}
