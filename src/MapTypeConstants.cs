/**
 * 地图块类型
 */
public enum MapTypeConstants
{
    /// <summary>
    /// NONE is -1, so zero is not a defined map cell type; values then run 1 to 14.
    /// </summary>
    NONE = -1,
    PLAYER_VIEW = 1,
    CITY = 2,
    MONSTER = 3,
    FOOD = 4,
    WOOD = 5,
    STONE = 6,
    ORE = 7,
    GOLD = 8,
    MARCH_ROUTE = 9,
    RESIDE = 10,
    THRONE = 11,
    THRONE_TOWER = 12,
    ALLIANCE_BUILDING = 13,
    CAMPSITE = 14
}
