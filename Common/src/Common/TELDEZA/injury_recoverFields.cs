/*
 * injury_recover positions: Id at 0 and Diamond at 1.
 */
namespace Common.TELDEZA
{
	public enum injury_recoverFields
	{
		Id = 0,
		Diamond = 1,
	}
	
	
}
