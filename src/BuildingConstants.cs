/// <summary>
/// Real buildings are 1 to 21, with GROUND at -1 and NONE at -2 below them; zero is not defined.
/// </summary>
public enum BuildingConstants
{
    NONE = -2,
    GROUND = -1,
    CASTLE = 1,
    WALLS = 2,
    WATCHTOWER = 3,
    DEPOT = 4,
    BARRACKS = 5,
    STABLES = 6,
    RANGE = 7,
    CHARIOT = 8,
    MARKET = 9,
    EMBASSY = 10,
    BLACKSMITH = 11,
    HALLOFWAR = 12,
    DRILLGROUNDS = 13,
    COLLEGE = 14,
    HOSPITAL = 15,
    FARM = 16,
    LOGGINGCAMP = 17,
    QUARRY = 18,
    MINE = 19,
    MILITARYTENT = 20,
    MIRACLE = 21,
}
