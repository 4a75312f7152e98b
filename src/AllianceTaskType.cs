/// <summary>
/// Alliance quest tiers numbered 1 to 7, from base through epic.
/// </summary>
public enum AllianceTaskType
{
    BASE_QUEST = 1,
    NORMAL_QUEST = 2,
    UNUSUAL_QUEST = 3,
    RARE_QUEST = 4,
    EXPERTS_QUEST = 5,
    MASTER_QUEST = 6,
    EPIC_QUEST = 7,
}
