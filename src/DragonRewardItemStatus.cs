public enum DragonRewardItemStatus
{
    /** 非领取状态 */
    PENDING = 0,
    /** 已领取状态 */
    CLAIMED = 1,
    /** 已过期 */
    EXPIRED = 2,
    /** 已下发未发放 */
    WAIT = 3,
}
