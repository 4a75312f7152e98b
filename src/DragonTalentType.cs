/**
 * 神龙天赋属性
 */
public enum DragonTalentType
{
    /** 采集 */
    HARVEST = 610001,
    /** 采集（资源） */
    GATHERING = 610002,
    /** 保护金库 */
    DEPOT_PROTECT = 610003,
}
