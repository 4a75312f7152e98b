/// <summary>
/// Notice positions use gapped codes: 10, 21 to 23, and 30.
/// </summary>
public enum NoticePositionConstants
{
    REFRESH = 10,
    TOASTER = 21,
    BORADCAST = 22,
    ALERT = 23,
    ALLIANCE_TIP = 30,
}
