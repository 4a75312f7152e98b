/// <summary>
/// Message view tabs 0 to 3, with NONE as -1 for no tab.
/// </summary>
public enum MessageViewTab
{
    NONE = -1,
    NEWS = 0,
    REPORTS = 1,
    MONSTER_REPORT = 2,
    MAILBOX = 3,
}
