/*
 * Positions 0-20 of the honorskill_fundamental fields, with Id first.
 */
namespace Common.TELDEZA
{
	public enum honorskill_fundamentalFields
	{
		Id = 0,
		Place = 1,
		SkillLV = 2,
		FrontSkillID = 3,
		/// <summary>
		/// Four AddAttribute ID/Para pairs fill 4-11. Three CostType/CostSubType/CostNum triples
		/// fill 12-20.
		/// </summary>
		AddAttributeID1 = 4,
		AddAttributeID1Para = 5,
		AddAttributeID2 = 6,
		AddAttributeID2Para = 7,
		AddAttributeID3 = 8,
		AddAttributeID3Para = 9,
		AddAttributeID4 = 10,
		AddAttributeID4Para = 11,
		CostType1 = 12,
		CostSubType1 = 13,
		CostNum1 = 14,
		CostType2 = 15,
		CostSubType2 = 16,
		CostNum2 = 17,
		CostType3 = 18,
		CostSubType3 = 19,
		CostNum3 = 20,
	}
	
	
}
