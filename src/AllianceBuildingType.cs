/// <summary>
/// Alliance building kinds; RESOOURCE_SITE is -1 and zero is not defined.
/// </summary>
public enum AllianceBuildingType
{
    RESOOURCE_SITE = -1,
    CITY = 1,
    FLAG = 2,
    TOWER = 3,
}
