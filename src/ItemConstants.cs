/**
* 道具类型
*/
public enum ItemConstants
{
    /// <summary>
    /// HOT is zero, the default value of this enum.
    /// </summary>
    HOT = 0,
    RESOURCE = 1,
    WAR = 2,
    BUFF = 3,
    OTHER = 4
}
