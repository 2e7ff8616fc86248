/*
 * shot_index positions: Id, SheetName and Desc.
 */
namespace Common.TELDEZA
{
	public enum shot_indexFields
	{
		Id = 0,
		SheetName = 1,
		Desc = 2,
	}
	
	
}
