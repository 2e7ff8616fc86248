/*
 * Positions 0-14 of the honorskilllevelup fields.
 */
namespace Common.TELDEZA
{
	public enum honorskilllevelupFields
	{
		Id = 0,
		/// <summary>
		/// Grouped by field first, then by slot 1-3: CostType1 at 1-3, CostType2 at 4-6, Cost1 at
		/// 7-9, Cost2 at 10-12.
		/// </summary>
		SkillSlot1CostType1 = 1,
		SkillSlot2CostType1 = 2,
		SkillSlot3CostType1 = 3,
		SkillSlot1CostType2 = 4,
		SkillSlot2CostType2 = 5,
		SkillSlot3CostType2 = 6,
		SkillSlot1Cost1 = 7,
		SkillSlot2Cost1 = 8,
		SkillSlot3Cost1 = 9,
		SkillSlot1Cost2 = 10,
		SkillSlot2Cost2 = 11,
		SkillSlot3Cost2 = 12,
		SkillLevelColor = 13,
		ForgetDiamondCost = 14,
	}
	
	
}
