/*
 * Compile-time constants shared across the program: collection and table names, a key prefix, and
 * integer sizes, counts and limits. Because each is a const, its value is copied into every caller
 * when that caller is compiled. Changing one therefore needs every assembly that uses it to be
 * rebuilt.
 */
namespace Entity
{
	public class CommonDefine
	{
		public const string DesKeyForSession = "PLACEHOLDER_SESSION_DES_KEY";

		public const string CollectionName = "team";

		public const string OrderCollectionName = "order";

		public const string DeviceCollectionName = "device";

		public const string SessionKeyPrefix = "sid:";

		public const string RedisAreaBeginSecondName = "area_bt";

		public const string RedisDicRoundBeginTime = "m_";

		public const string DicTeamTable = "dic_teamserver";

		public const string DicMatchTable = "dic_matchserver";

		public const string BeginTimeCountTable = "match_time_count";

		public const string RegUpDownServerTableName = "conf_updown_server";

		public const string LeagueStatusTableName = "conf_league_server";

		public const string UpFirstTeamTableName = "to_up_first_teams";

		public const string UpSecondTeamTableName = "to_up_second_teams";

		public const string DownFirstTeamTableName = "to_down_first_teams";

		public const string ServerUpdateTableName = "conf_version";

		/// <summary>
		/// This matches the length of the Face arrays created in MatchRecordPerson and DBPlayer,
		/// which are sized with their own literal 9, so all three must change together.
		/// </summary>
		public const int DBPlayerFaceArrayNumber = 9;

		public const int PlayerFansStartIndex = 100000;

		public const int PlayerFansMaxId = 3000000;

		public const int DBPlayerOverviewSkillId = 53;

		public const int DBTeamPowerPlayerCount = 8;

		public const int ArenaMaxSeatType = 6;

		public const int RechargeHeartBeatSecond = 5;

		public const int RechargeHeadBeatEndSecond = 300;

		public const int GuideNumber = 8;

		public const int TeamHistoryPlayerTotalCount = 3;

		public const int DefenceOffensiveSetCount = 2;
	}
}
