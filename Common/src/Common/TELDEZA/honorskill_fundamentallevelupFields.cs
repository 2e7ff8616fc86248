/*
 * honorskill_fundamentallevelup positions 0-3. This table spells its first field ID.
 */
namespace Common.TELDEZA
{
	public enum honorskill_fundamentallevelupFields
	{
		ID = 0,
		Level = 1,
		UpgradeLevel = 2,
		AttributePlus = 3,
	}
	
	
}
