/// <summary>
/// Chest tiers 1 to 3; ACTIVITY_DEMAND_TYPE chest claims follow the same order.
/// </summary>
public enum LoginChestType
{
    bronze = 1,
    silver = 2,
    gold = 3,
}
