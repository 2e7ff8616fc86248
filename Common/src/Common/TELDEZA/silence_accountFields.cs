/*
 * silence_account positions: Id, Days and Overall.
 */
namespace Common.TELDEZA
{
	public enum silence_accountFields
	{
		Id = 0,
		Days = 1,
		Overall = 2,
	}
	
	
}
