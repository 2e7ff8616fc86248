// Stand-in for the Google Play Games plugin: ResponseStatus and PlayGamesUserProfile, the types its
// CommonTypesUtil and Multiplayer.Player files name. The profile's ctor is protected here (internal in
// the plugin) so Player, in the game's assembly, can call it. No Play Games service runs.
namespace GooglePlayGames.BasicApi
{
    public enum ResponseStatus
    {
        Success = 1,
        SuccessWithStale = 2,
        LicenseCheckFailed = -1,
        InternalError = -2,
        NotAuthorized = -3,
        VersionUpdateRequired = -4,
        Timeout = -5,
    }
}

namespace GooglePlayGames
{
    public class PlayGamesUserProfile
    {
        protected PlayGamesUserProfile(string displayName, string playerId, string avatarUrl)
        {
        }
    }
}
