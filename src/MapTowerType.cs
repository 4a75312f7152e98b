/** 避免与source code中冲突 */
public enum MapTowerType
{
    /// <summary>
    /// MINE is 0, so it is the default.
    /// </summary>
    MINE = 0,
    ALLIES = 1,
}
