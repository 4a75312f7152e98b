/// <summary>
/// Holds a single purchase id constant, QUEUE, at 92000000.
/// </summary>
public enum IAPIDConstants
{
    QUEUE = 92000000,
}
