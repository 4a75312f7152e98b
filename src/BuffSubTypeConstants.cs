/// <summary>
/// Buff sub-type codes grouped in hundreds, each ending in 01 or 02; ATTACK and DEFENSE share the
/// 400 group, TITLE_INC and TITLE_DEC the 1500 group.
/// </summary>
public enum BuffSubTypeConstants
{
    PEACE_SHIELD = 101,

    GATHERER = 201,

    MARCH_SIZE = 301,

    ATTACK = 401,
    DEFENSE = 402,

    UPKEEP_REDUCTION = 601,

    ANTI_SCOUT = 701,

    FAKE_ARMY = 801,

    MONSTER_ATTACK = 901,

    HERO_XP = 1001,

    WOOD = 1101,
    FOOD = 1201,
    STONE = 1301,
    ORE = 1401,
    TITLE_INC = 1501,
    TITLE_DEC = 1502,

    SKIN_BUFF = 1601,

    DRAGON_BUFF = 1701,
}
