/*
 * Data shapes for friendship-match teams and the invitations they send and receive, where each
 * invitation embeds a team object.
 */
using System.Collections.Generic;

namespace Entity.DBEntity
{
	public class DBFriendShipMatchTeam
	{
		public long _id;

		public string TeamName = string.Empty;

		public int Logo;

		public int Country;

		public long LeagueId;

		public int LeagueLevel;

		public int MatchServer;

		public int MatchServerClass;

		public List<DBFMInvitation> SendInvitationList = new List<DBFMInvitation>();

		public List<DBFMInvitation> ReceiveList = new List<DBFMInvitation>();

		public long IntoTimeStamp;

		public int Random;

		/// <summary>
		/// Copies only identity, league and server fields. The invitation lists start empty and
		/// IntoTimeStamp and Random stay 0, so a copy placed inside an invitation carries no nested
		/// invitations.
		/// </summary>
		public DBFriendShipMatchTeam CopyBaseInfo()
		{
			return new DBFriendShipMatchTeam
			{
				_id = _id,
				TeamName = TeamName,
				Logo = Logo,
				Country = Country,
				LeagueId = LeagueId,
				LeagueLevel = LeagueLevel,
				MatchServer = MatchServer,
				MatchServerClass = MatchServerClass
			};
		}
	}
	public class DBFMInvitation
	{
		public DBFriendShipMatchTeam Team;

		public bool IsHome;

		public long StartMatchTimeStamp;

		public long SendTimeStamp;

		public bool IsAI;
	}
}
