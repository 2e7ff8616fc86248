/*
 * Positions 0-9 of the scrimmages fields. AI_PlayerType_1 to _5 sit at 3-7, followed by the two
 * AI_BenchType fields.
 */
namespace Common.TELDEZA
{
	public enum scrimmagesFields
	{
		Id = 0,
		Enemy_level = 1,
		Enemy_birthday = 2,
		AI_PlayerType_1 = 3,
		AI_PlayerType_2 = 4,
		AI_PlayerType_3 = 5,
		AI_PlayerType_4 = 6,
		AI_PlayerType_5 = 7,
		AI_BenchType_Start = 8,
		AI_BenchType_Finish = 9,
	}
	
	
}
