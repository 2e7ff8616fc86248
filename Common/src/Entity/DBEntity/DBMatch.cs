/*
 * Match-related records: arena, standings, injuries, per-player box scores, playoff links and
 * stored results. MatchRecordPerson keeps raw stats in a 22-slot double array indexed by
 * BoxScoreType. The static GetBoxScore derives rebounds and shooting percentages from those slots
 * and reads any other type directly from its own slot. GetEff combines these values into an
 * integer efficiency. DBMatchResult's constructor fills every nested object, so a new result has
 * no null records or infos.
 */
using BattleLogic;
using System;
using System.Collections.Generic;

namespace Entity.DBEntity
{
	[Serializable]
	public class MatchArena
	{
		public int Style;

		public int Level = 1;

		public DBArenaSeats CurSeats = new DBArenaSeats();

		public string Name = string.Empty;
	}
	[Serializable]
	public class TeamRecordInfo
	{
		public int rank;

		public int win_times;

		public int lose_times;
	}
	[Serializable]
	public class PlayerInjury
	{
		public long TeamId;

		public long PlayerId;

		public int InjuryId;

		public int InjuryDays;
	}
	[Serializable]
	public class MatchRecordPerson
	{
		public long RoleID;

		public string Name;

		public int Role;

		/// <summary>
		/// This array is indexed by BoxScoreType values. Its 22 doubles take 176 bytes, matching
		/// GetSizeOfScore.
		/// </summary>
		public double[] SzScore = new double[22];

		public int[] Face = new int[9];

		public MatchRecordPerson()
		{
			Name = string.Empty;
			Role = 0;
		}

		public static double GetBoxScore(BoxScoreType type, double[] SzScore)
		{
			double result = 0.0;
			switch (type)
			{
			case BoxScoreType.REB:
				// Rebounds are the sum of raw slots 8 and 9 rather than a single slot, so those
				// indices must keep their place in the layout.
				result = SzScore[9] + SzScore[8];
				break;
			case BoxScoreType.FG:
				// Each percentage case returns 0 when there are no attempts, which avoids dividing
				// by zero. For example, FGM 5 and FGA 8 give 62.5.
				if (GetBoxScore(BoxScoreType.FGA, SzScore) > 0.0)
				{
					result = GetBoxScore(BoxScoreType.FGM, SzScore) / GetBoxScore(BoxScoreType.FGA, SzScore) * 100.0;
				}
				break;
			case BoxScoreType.F3PG:
				if (GetBoxScore(BoxScoreType.F3PA, SzScore) > 0.0)
				{
					result = GetBoxScore(BoxScoreType.F3PM, SzScore) / GetBoxScore(BoxScoreType.F3PA, SzScore) * 100.0;
				}
				break;
			case BoxScoreType.FT:
				if (GetBoxScore(BoxScoreType.FTA, SzScore) > 0.0)
				{
					result = GetBoxScore(BoxScoreType.FTM, SzScore) / GetBoxScore(BoxScoreType.FTA, SzScore) * 100.0;
				}
				break;
			default:
				// Every other type reads the slot with its enum value, which must be within the
				// array's length or the read throws.
				result = SzScore[(int)type];
				break;
			}
			return result;
		}

		public double GetBoxScore(BoxScoreType type)
		{
			double boxScore = GetBoxScore(type, SzScore);
			return boxScore;
		}

		public int GetEff()
		{
			double boxScore = GetBoxScore(BoxScoreType.PTS);
			double boxScore2 = GetBoxScore(BoxScoreType.REB);
			double boxScore3 = GetBoxScore(BoxScoreType.AST);
			double boxScore4 = GetBoxScore(BoxScoreType.STL);
			double boxScore5 = GetBoxScore(BoxScoreType.BLK);
			double boxScore6 = GetBoxScore(BoxScoreType.FGA);
			double boxScore7 = GetBoxScore(BoxScoreType.FGM);
			double boxScore8 = GetBoxScore(BoxScoreType.FTA);
			double boxScore9 = GetBoxScore(BoxScoreType.FTM);
			double boxScore10 = GetBoxScore(BoxScoreType.TOV);
			// Efficiency is points + rebounds + assists + steals + blocks, minus missed field
			// goals, missed free throws and turnovers. For example, 20+5+3+1+0-(15-8)-(4-3)-2 =
			// 19. The int cast truncates toward zero.
			double d = boxScore + boxScore2 + boxScore3 + boxScore4 + boxScore5 - (boxScore6 - boxScore7) - (boxScore8 - boxScore9) - boxScore10;
			return (int)d;
		}

		public int GetSizeOfScore()
		{
			// 176 is 22 doubles at 8 bytes each. It is a fixed literal, not read from SzScore.
			return 176;
		}

		public int GetSizeOfFace()
		{
			// 36 is 9 ints at 4 bytes each, matching Face.
			return 36;
		}
	}
	public class DBTeamRating
	{
		public double[] SzTeamRating = new double[7];
	}
	[Serializable]
	public class PlayoffsTimeInfo
	{
		public long NextFriendMatchId;

		public RoundMatchResult PrevMatchResults = new RoundMatchResult();

		public List<long> NextRoundMatchIds = new List<long>();
	}
	[Serializable]
	public class RoundMatchResult
	{
		public long Team1Id;

		public int Team1Win;

		public long Team2Id;

		public int Team2Win;
	}
	public class RoundMatchInfo
	{
		public long _id;

		public int MatchType;

		public int GameRound;

		public int GameCount;

		public int GameTime;

		public bool IsSpecialTime;

		public int Day;

		public int GameHome;

		public long Team1;

		public long Team2;

		public int Team1Win;

		public int Team2Win;
	}
	public class DBMatchResult
	{
		public long _id;

		public int Finish;

		public int Win;

		public long HomeId;

		public long AwayId;

		public int HomeScore;

		public int AwayScore;

		public MatchRecord MatchRecord;

		public long FinishTime;

		public int MatchServerClass;

		public int Type;

		public long LeagueId;

		public int Round;

		public TeamRecordInfo HomeRecord;

		public TeamRecordInfo AwayRecord;

		public TeamBasicInfo HomeInfo;

		public TeamBasicInfo AwayInfo;

		public long BeginTime;

		public int HomeSetedRoster;

		public int AwaySetedRoster;

		public bool IsPlayoffFinal;

		public int IsNextMatchHome;

		public long NextPlayoffMatchId;

		/// <summary>
		/// Creates every nested object up front, so code reading a new result never finds these
		/// fields null.
		/// </summary>
		public DBMatchResult()
		{
			MatchRecord = new MatchRecord();
			HomeRecord = new TeamRecordInfo();
			AwayRecord = new TeamRecordInfo();
			HomeInfo = new TeamBasicInfo();
			AwayInfo = new TeamBasicInfo();
		}
	}
	[Serializable]
	public class DBMatchVideo
	{
		public long _id;

		public long start_time;

		public int state;

		public int calc_sign;

		public int path;

		public bool need_video;
	}
}
