/**
* 聊天类型
*/
public enum CHAT_TYPE
{
    NONE = -1,
    SYSTEM = 0,
    KINGDOM = 1,
    ALLIANCE = 2,
    GROUP = 3,
    PLAYER = 4,
    ALLIANCE_DYNAMIC = 5,
    CROSS = 6,
    /// <summary>
    /// MAXCOUNT is one past CROSS, the highest channel value.
    /// </summary>
    MAXCOUNT = 7,
}
