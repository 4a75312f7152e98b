/// <summary>
/// Equipment main types 0 to 3; NORMAL is zero and default.
/// </summary>
public enum EquipMainTypeConstants
{
    NORMAL = 0,
    ACTIVITY = 1,
    SUIT = 2,
    PLAYER = 3,
}
