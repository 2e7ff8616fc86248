/*
 * pickroll_type positions 0-11: Id and Name, PG to C at 2-6, and Value1 to Value5 at 7-11.
 */
namespace Common.TELDEZA
{
	public enum pickroll_typeFields
	{
		Id = 0,
		Name = 1,
		PG = 2,
		SG = 3,
		SF = 4,
		PF = 5,
		C = 6,
		Value1 = 7,
		Value2 = 8,
		Value3 = 9,
		Value4 = 10,
		Value5 = 11,
	}
	
	
}
