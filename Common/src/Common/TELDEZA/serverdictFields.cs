/*
 * serverdict positions: Id at 0 and CN at 1.
 */
namespace Common.TELDEZA
{
	public enum serverdictFields
	{
		Id = 0,
		CN = 1,
	}
	
	
}
