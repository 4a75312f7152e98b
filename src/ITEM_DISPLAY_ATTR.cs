/// <summary>
/// Declares only BACKPACK, at zero, which is also the enum's default.
/// </summary>
public enum ITEM_DISPLAY_ATTR
{
    /** 背包 */
    BACKPACK = 0,
}
