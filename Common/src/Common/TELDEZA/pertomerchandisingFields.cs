/*
 * pertomerchandising positions: Id, PER and PERPara.
 */
namespace Common.TELDEZA
{
	public enum pertomerchandisingFields
	{
		Id = 0,
		PER = 1,
		PERPara = 2,
	}
	
	
}
