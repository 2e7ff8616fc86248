/*
 * Positions 0-23 of the player_constant fields.
 */
namespace Common.TELDEZA
{
	public enum player_constantFields
	{
		Id = 0,
		Desc = 1,
		SkillID = 2,
		Dividend = 3,
		/// <summary>
		/// Ten Skill/Weight pairs fill 4-23, so SkillN sits at 2N + 2 and WeightN at 2N + 3.
		/// </summary>
		Skill1 = 4,
		Weight1 = 5,
		Skill2 = 6,
		Weight2 = 7,
		Skill3 = 8,
		Weight3 = 9,
		Skill4 = 10,
		Weight4 = 11,
		Skill5 = 12,
		Weight5 = 13,
		Skill6 = 14,
		Weight6 = 15,
		Skill7 = 16,
		Weight7 = 17,
		Skill8 = 18,
		Weight8 = 19,
		Skill9 = 20,
		Weight9 = 21,
		Skill10 = 22,
		Weight10 = 23,
	}
	
	
}
