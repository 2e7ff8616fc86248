/*
 * Positions 0-24 of the notice fields. The first is spelled ID.
 */
namespace Common.TELDEZA
{
	public enum noticeFields
	{
		ID = 0,
		TitleKeys = 1,
		/// <summary>
		/// Each Title and Details parameter takes a Type field followed by its value field. Three
		/// title pairs sit at 2-7 and five details pairs at 9-18.
		/// </summary>
		TitlePara0Type = 2,
		TitlePara0 = 3,
		TitlePara1Type = 4,
		TitlePara1 = 5,
		TitlePara2Type = 6,
		TitlePara2 = 7,
		DetailsKeys = 8,
		DetailsPara0Type = 9,
		DetailsPara0 = 10,
		DetailsPara1Type = 11,
		DetailsPara1 = 12,
		DetailsPara2Type = 13,
		DetailsPara2 = 14,
		DetailsPara3Type = 15,
		DetailsPara3 = 16,
		DetailsPara4Type = 17,
		DetailsPara4 = 18,
		Level = 19,
		Isvalid = 20,
		Platform = 21,
		TimeStart = 22,
		TimeOver = 23,
		Countries = 24,
	}

    
}
