// Suppress warnings for the lack of summary tags, since this is a simple data
// object.
#pragma warning disable 1591

namespace GooglePlayGames.BasicApi.Multiplayer
{

    public class Player : PlayGamesUserProfile
    {
        /// <summary>
        /// Adds no members. The internal constructor means only this assembly creates players.
        /// </summary>
        internal Player(string displayName, string playerId, string avatarUrl) : base(
            displayName, playerId, avatarUrl)
        {
        }
    }
}
