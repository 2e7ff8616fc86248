/*
 * Positions 0-5 of the passball fields, from Id to PassFault.
 */
namespace Common.TELDEZA
{
	public enum passballFields
	{
		Id = 0,
		Name = 1,
		PassParameter = 2,
		CatchBehavior = 3,
		CatchParameter = 4,
		PassFault = 5,
	}
	
	
}
