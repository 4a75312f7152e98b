/**
 * 小助手类型
 */
public enum HelperConstants
{
    NONE = 0,
    BUILDING = 1,       // 建筑
    RESEARCH = 2,      // 科技
    TRAIN = 3,    // 训练
    MARCH = 4,       // 出征
    EQUIPMENT = 5,   // 锻造
    HOSPITAL = 6,      // 医院
    TRAP = 7,      // 陷阱
    /// <summary>
    /// MAX is one past TRAP, so it must move if a type is added.
    /// </summary>
    MAX = 8         // 最大值
}
