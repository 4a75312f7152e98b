/// <summary>
/// Alliance tip categories 1 to 6; zero is not a member.
/// </summary>
public enum AllianceTipConstants
{
    RALLY = 1,
    HELP = 2,
    MEMBER = 3,
    GIFT = 4,
    COMMENTS = 5,
    BUILDING = 6,
}
