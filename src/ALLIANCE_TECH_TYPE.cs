/**
* 科技类型
*/
public enum ALLIANCE_TECH_TYPE
{
    /// <summary>
    /// Tech categories start at 1, so zero is not one.
    /// </summary>
    production = 1,
    battle = 2,
    other = 3,
}
