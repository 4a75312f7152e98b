/**
 * 神龙属性
 */
public enum DRAGON_PROP
{
    /** 等级经验 */
    UPGRADE = 0,
    /** 技能 */
    SKILL = 1,
    /** 天赋 */
    TALENT = 2,
}
