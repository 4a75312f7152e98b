/// <summary>
/// Building operations create, level up and destroy, numbered 1 to 3.
/// </summary>
public enum BuildingSubType
{
	CREATE = 1,
	LEVELUP = 2,
	DESTROY = 3,
}
