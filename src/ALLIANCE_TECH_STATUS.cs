/// <summary>
/// Alliance tech states numbered 1 to 3; zero is not a member.
/// </summary>
public enum ALLIANCE_TECH_STATUS
{
    normal = 1,
    research = 2,
    researching = 3,
}
