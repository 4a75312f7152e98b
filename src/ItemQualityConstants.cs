/// <summary>
/// MIN aliases WHITE at 1 and MAX aliases ORANGE at 6, bounding the range.
/// </summary>
public enum ItemQualityConstants
{
    MIN = 1,
    WHITE = 1,
    GREEN = 2,
    BLUE = 3,
    PURPLE = 4,
    RED = 5,
    ORANGE = 6,
    MAX = 6
}
