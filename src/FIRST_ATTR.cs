/// <summary>
/// Only values 1 and 3 are declared; 2 has no name.
/// </summary>
public enum FIRST_ATTR
{
    JOIN_ALLIANCE = 1,
    OPEN_ALLIANCE = 3,
}
