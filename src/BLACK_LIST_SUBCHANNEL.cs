/// <summary>
/// Block sub-channels: one alliance player or all; NONE is zero.
/// </summary>
public enum BLACK_LIST_SUBCHANNEL : int
{
    NONE = 0, 
    ALLIANCE_PLAYER = 1, 
    ALLIANCE_ALL = 2, 
}
