/// <summary>
/// City states 1 to 5 plus 24; NONE is -1, zero undefined.
/// </summary>
public enum CityStatesConstants
{
	NONE = -1,
	WARNING = 1,
	BURNING = 2,
	PROTECT = 3,
	REINFORCE_TROOPS = 4,
	REINFORCE_RES = 5,
	CITY_FINISH_NEW_USER_PROTECT = 24,
}
