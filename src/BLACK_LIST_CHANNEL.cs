/// <summary>
/// Block list channels stored as int; NONE at zero is the default.
/// </summary>
public enum BLACK_LIST_CHANNEL : int
{
    NONE = 0, 
    MESSAGE = 1, 
    ALLIANCE = 2, 
}
