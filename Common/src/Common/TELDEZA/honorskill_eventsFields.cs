/*
 * honorskill_events positions: Id and Honoreventtype, then five Offensehonor and four Defencehonor
 * slots.
 */
namespace Common.TELDEZA
{
	public enum honorskill_eventsFields
	{
		Id = 0,
		Honoreventtype = 1,
		Offensehonor1 = 2,
		Offensehonor2 = 3,
		Offensehonor3 = 4,
		Offensehonor4 = 5,
		Offensehonor5 = 6,
		Defencehonor1 = 7,
		Defencehonor2 = 8,
		Defencehonor3 = 9,
		Defencehonor4 = 10,
	}
	
	
}
