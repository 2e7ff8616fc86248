/*
 * honorskill_potentialcost positions: Id, then three CostType/CostTid/CostNum triples.
 */
namespace Common.TELDEZA
{
	public enum honorskill_potentialcostFields
	{
		Id = 0,
		CostType1 = 1,
		CostTid1 = 2,
		CostNum1 = 3,
		CostType2 = 4,
		CostTid2 = 5,
		CostNum2 = 6,
		CostType3 = 7,
		CostTid3 = 8,
		CostNum3 = 9,
	}
	
	
}
