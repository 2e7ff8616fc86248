/*
 * Positions 0-19 of the league_schedule_g1 fields.
 */
namespace Common.TELDEZA
{
	public enum league_schedule_g1Fields
	{
		Id = 0,
		GameType = 1,
		Round = 2,
		Desc = 3,
		/// <summary>
		/// Team1 to Team10 fill positions 4-13. The day and time fields follow from 14.
		/// </summary>
		Team1 = 4,
		Team2 = 5,
		Team3 = 6,
		Team4 = 7,
		Team5 = 8,
		Team6 = 9,
		Team7 = 10,
		Team8 = 11,
		Team9 = 12,
		Team10 = 13,
		CloseDay = 14,
		DraftDay = 15,
		Recoverday = 16,
		Recovertime = 17,
		TimeTransfer = 18,
		Gaming = 19,
	}
	
	
}
