/// <summary>
/// Help request kinds 0 to 3, with BUILDING as zero and default.
/// </summary>
public enum AllianceHelpTypeConstants
{
    BUILDING = 0,
    RESEARCH = 1,
    HOSPITAL = 2,
    CASTLE_FIRE = 3,
}
