/// <summary>
/// Cost slots 0 to 13; heal versions sit 5 above time through ore and 2 above items.
/// </summary>
public enum CostConstants
{
	COST_TIME = 0,
	COST_FOOD = 1,
	COST_WOOD = 2,
	COST_STONE = 3,
	COST_ORE = 4,
	COST_TIME_HEAL = 5,
	COST_FOOD_HEAL = 6,
	COST_WOOD_HEAL = 7,
	COST_STONE_HEAL = 8,
	COST_ORE_HEAL = 9,
	COST_ITEM = 10,
	COST_ITEM_2 = 11,
	COST_ITEM_HEAL = 12,
	COST_ITEM_2_HEAL = 13,
}
