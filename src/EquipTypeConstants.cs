public enum EquipTypeConstants
{
    /// <summary>
    /// The values are fixed from 1 to 6.
    /// </summary>
    WEAPONS = 1,      // 武器
    HELMETS = 2,      // 头盔
    ARMORS = 3,       // 盔甲
    ARMOR_SET = 4,    // 套装
    FOOT_ARMOR = 5,   // 靴子
    ACCESSORIES = 6      // 饰品
}
