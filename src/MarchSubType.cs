/**
* 行军类型
*/
public enum MarchSubType
{
    /// <summary>
    /// Values run 1 to 15 without gaps, so zero is not a march type.
    /// </summary>
    ATTACK = 1,
    BACK = 2,
    REINFORCE = 3,
    RESOURCEHELP = 4,
    SPY = 5,
    GATHER = 6,
    RESIDE = 7,

    //下面三种行军子类型新增 2015.7.23
    RALLY_STARTUP = 8,          //集结激活
    RALLY_JOIN = 9,             //集结后加入的行军 
    RALLY_ATTACK_MASTER = 10,    //集结时的主集结
    /// <summary>
    /// Later values combine reinforcing, rallying and residing, and 15 builds a fog tower.
    /// </summary>
    REINFORCE_RESIDE = 11,
    RALLY_RESIDE = 12,
    RALLY_ATTACK_SLAVE = 13,
    RALLY_ATTACK_DONE = 14,
    BUILD_FOG_TOWER = 15,
}
