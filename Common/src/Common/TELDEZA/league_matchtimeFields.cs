/*
 * league_matchtime positions: Id, Name, then Start/End pairs for g1 and g2.
 */
namespace Common.TELDEZA
{
	public enum league_matchtimeFields
	{
		Id = 0,
		Name = 1,
		Start_g1 = 2,
		End_g1 = 3,
		Start_g2 = 4,
		End_g2 = 5,
	}
	
	
}
