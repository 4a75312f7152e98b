/** 神龙跨界奖励状态 **/
public enum DragonTravalRewardStatus
{
    /// <summary>
    /// NONE at zero is the value of an unset status.
    /// </summary>
    NONE = 0,
    PENDING = 1,
    CLAIMED = 2,
}
