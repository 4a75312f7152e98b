/// <summary>
/// Activity scopes 1 to 4; OBSOLETE_PRE sits apart at 1000.
/// </summary>
public enum ACTIVITY_TYPE
{
    SOLO = 1,
    ALLIANCE = 2,
    KINGDOM = 3,
    PRE = 4,//预告
    OBSOLETE_PRE = 1000,//废弃
}
