/*
 * myteamintensity_dif positions: Id, MyTeamIntensityDif and its Para.
 */
namespace Common.TELDEZA
{
	public enum myteamintensity_difFields
	{
		Id = 0,
		MyTeamIntensityDif = 1,
		MyTeamIntensityDifPara = 2,
	}
	
	
}
