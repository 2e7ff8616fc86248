/*
 * Positions 0-18 of the playerlibrary fields, from Id and Cost through Number. Att through
 * OutsideDefense sit at 7-15.
 */
namespace Common.TELDEZA
{
	public enum playerlibraryFields
	{
		Id = 0,
		Cost = 1,
		PlayerId = 2,
		PlayerName = 3,
		PlayerTeam = 4,
		Library = 5,
		Rank = 6,
		Att = 7,
		Def = 8,
		Reb = 9,
		Ctrl = 10,
		Composite = 11,
		InsideScoring = 12,
		OutsideScoring = 13,
		InsideDefense = 14,
		OutsideDefense = 15,
		PlayersPosition1 = 16,
		PlayersPosition2 = 17,
		Number = 18,
	}
	
	
}
