/** 
 * 神龙状态
 */
public enum DragonStatus
{
    /// <summary>
    /// NONE is 0, so a default value means no dragon state.
    /// </summary>
    NONE = 0,
    EGG = 1,            // not born
    IDLE = 2,           // no spec activity
    TRAVALING = 3,      // travaling
    PREPARE = 4,        // pre-travel
}
