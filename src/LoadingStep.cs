/// <summary>
/// Loading stages numbered 0 to 12 in ascending order, from sound setup through server connection
/// and player data to LOADING_OK.
/// </summary>
public enum LoadingStep
{
    INIT_SOUND = 0,
    CONNECT_LINESERVER = 1,
    VERIFY_LINESERVER = 2,
    CONNECT_GAMESERVER = 3,
    VERIFY_GAMESERVER = 4,
    VERIFY_PLAYER = 5,
    START_GAME_SERVER = 6,
    INIT_PLAYER_INFO = 7,
    INIT_ALLIANCE_INFO = 8,
    INIT_CITY_INFO = 9,
    INIT_TROOPS_INFO = 10,
    INIT_BUILDING_INFO = 11,
    LOADING_OK = 12,
}
