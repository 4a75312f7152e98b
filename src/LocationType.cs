/// <summary>
/// City and Field have implicit values 0 and 1.
/// </summary>
public enum LocationType
{
    City,
    Field
}
