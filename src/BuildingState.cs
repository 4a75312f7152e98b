public enum BuildingState
{
	/** 正常状态 */
	NORMAL = 0,
	
	/** 空闲状态 */
	Idle = 1,
	/** 正在建造中 */
	Building = 2,
}
