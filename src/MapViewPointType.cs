/// <summary>
/// View point kinds numbered 1 to 7, with no zero member.
/// </summary>
public enum MapViewPointType
{
    EXPLORE = 1,
    CASTLE = 2,
    TOWER = 3,
    TROOPS = 4,
    //国王战相关
    THRONE_TOWER = 5,
    ALLIANCE_BUILDING = 6,
    MERCHANT = 7,//商人
}
