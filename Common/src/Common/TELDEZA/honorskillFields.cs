/*
 * Positions 0-25 of the honorskill fields, from Id to AbleSlot.
 */
namespace Common.TELDEZA
{
	public enum honorskillFields
	{
		Id = 0,
		InHonorType = 1,
		SkillLV = 2,
		FrontSkillID = 3,
		/// <summary>
		/// Each of the four attribute slots takes three consecutive positions (ID, Para, Max),
		/// starting at 4.
		/// </summary>
		AddAttributeID1 = 4,
		AddAttributeID1Para = 5,
		AddAttributeID1Max = 6,
		AddAttributeID2 = 7,
		AddAttributeID2Para = 8,
		AddAttributeID2Max = 9,
		AddAttributeID3 = 10,
		AddAttributeID3Para = 11,
		AddAttributeID3Max = 12,
		AddAttributeID4 = 13,
		AddAttributeID4Para = 14,
		AddAttributeID4Max = 15,
		AddBMI = 16,
		AddBMIMin = 17,
		AddBMIMax = 18,
		SkillIcon = 19,
		SkillKey = 20,
		SkillDetailsKey = 21,
		SkillType = 22,
		SkillAttributesKey = 23,
		SkillFrameType = 24,
		AbleSlot = 25,
	}
	
	
}
