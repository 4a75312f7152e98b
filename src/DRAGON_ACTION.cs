/// <summary>
/// Dragon actions numbered 0 to 13; declared without public, so internal to the assembly.
/// </summary>
enum DRAGON_ACTION
{
    INCUBATE = 0,
    TOUCH = 1,
    TRAVEL = 2,
    TRAVEL_STOP = 3,
    TALK = 4,
    CLAIM_TRAVEL_REWARD = 5,
    FEED = 6,
    REAR = 7,
    RENAME = 8,
    USE_EXP_INVENTORY = 9,
    USE_STONE_INVENTORY = 10,
    UPGRADE_STAGE = 11,
    APPLY_TALENT = 12,
    UPGRADE_STAGE_CONFIRM = 13,
}
