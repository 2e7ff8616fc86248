/*
 * league_name positions: Id at 0 and Name at 1.
 */
namespace Common.TELDEZA
{
	public enum league_nameFields
	{
		Id = 0,
		Name = 1,
	}
	
	
}
