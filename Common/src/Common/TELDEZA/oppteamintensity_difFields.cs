/*
 * oppteamintensity_dif positions: Id, OppTeamIntensityDif and its Para.
 */
namespace Common.TELDEZA
{
	public enum oppteamintensity_difFields
	{
		Id = 0,
		OppTeamIntensityDif = 1,
		OppTeamIntensityDifPara = 2,
	}
	
	
}
