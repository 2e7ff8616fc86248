/*
 * Positions 0-6 of the positional_attacks_role fields, from Id to Base.
 */
namespace Common.TELDEZA
{
	public enum positional_attacks_roleFields
	{
		Id = 0,
		PlayNo = 1,
		PlayName = 2,
		Role = 3,
		Skill = 4,
		Condition = 5,
		Base = 6,
	}
	
	
}
