/*
 * Positions 0-9 of the player_attribute_comparation fields, ending with Skill1 to Skill6.
 */
namespace Common.TELDEZA
{
	public enum player_attribute_comparationFields
	{
		Id = 0,
		Desc = 1,
		SkillID = 2,
		Type = 3,
		Skill1 = 4,
		Skill2 = 5,
		Skill3 = 6,
		Skill4 = 7,
		Skill5 = 8,
		Skill6 = 9,
	}
	
	
}
