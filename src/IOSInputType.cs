/**
 * 需要弹出键盘类型
 */
public enum IOSInputType
{
    /// <summary>
    /// No explicit values, so these are 0, 1 and 2 in order.
    /// </summary>
    KINGDOM_CHAT_INPUT,
    ALLIANCE_CHAT_INPUT,
    MESSAGE_INPUT,
}
