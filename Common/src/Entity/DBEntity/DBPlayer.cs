/*
 * A stored player with identity, appearance, stats and career history, plus helpers that read its
 * attribute table. Values in sz_attribute are stored scaled by 100. The GetAttr and BMI helpers
 * integer-divide by 100, while GetAttrOriginalValueByAttrIndex returns the raw number.
 * GetBornTeamId first uses the born record, then the first transfer, then the team set by
 * SetCurTeamId. TrainingData, TrainingEffect and SpecialAttribute hold training results, and
 * DBPlayerStat holds one match's 22-slot stat line.
 */
using System;
using System.Collections.Generic;

namespace Entity.DBEntity
{
	[Serializable]
	public class DBPlayer
	{
		public long _id;

		public int country;

		public string name;

		public int age;

		public int birth_season;

		public int number;

		public int main_hand;

		public int[] Face = new int[9];

		public int height_ms;

		public string height_is;

		public string preferred_zone;

		public int belong_ai;

		public int BMI;

		public int Injure;

		public long InjureTime;

		public long LastDailyTrainingRestoreTime;

		public int DailyTrainingPhysical;

		public int LastDailyTrainingType;

		public long JoinTime;

		public int Popularity;

		public bool IsInSell;

		public long SellFinishTime;

		public int Star;

		public int Salary;

		public int Status;

		public long CreateTime;

		public int[] sz_attribute = new int[101];

		public List<PlayerHistoryAttribute> historyMax_arrtrbute = new List<PlayerHistoryAttribute>();

		public DBPlayerHistory History = new DBPlayerHistory();

		public List<DBPlayerStatInSeason> CareerStat = new List<DBPlayerStatInSeason>();

		public long LastAgeAddTime;

		public long LastWatchADTime;

		public bool IsDraft;

		public bool CouldEnterHallOfFame;

		/// <summary>
		/// This field is private and set only through SetCurTeamId. It is read only as the last
		/// fallback in GetBornTeamId.
		/// </summary>
		private long CurTeamId;

		public int TrainingVersion;

		public int MarketPlayerType;

		public int TrainerLevel;

		public int TrainerType;

		public long RetireTime;

		/// <summary>
		/// A zero born TeamId counts as unset. If there are no transfers either, the result is
		/// CurTeamId, which is 0 if SetCurTeamId was never called.
		/// </summary>
		public long GetBornTeamId()
		{
			if (History.BornInfo.TeamId != 0L)
			{
				return History.BornInfo.TeamId;
			}
			if (History.Transfers.Count == 0)
			{
				return CurTeamId;
			}
			return History.Transfers[0].FromTeamId;
		}

		public void SetCurTeamId(long teamId)
		{
			CurTeamId = teamId;
		}

		public int GetAttrValue(PlayerAttribute attr)
		{
			// Integer division drops the remainder, so a stored 7550 reads as 75. An enum value
			// outside the 101 slots throws.
			return this.sz_attribute[(int)attr] / 100;
		}

		public int GetPotential()
		{
			// Potential is the larger of Spare20 and Overall, so it is never below Overall. For
			// example, 70 and 74 give 74.
			int num = GetAttrValue(PlayerAttribute.Spare20);
			int attrValue = GetAttrValue(PlayerAttribute.Overall);
			if (attrValue > num)
			{
				num = attrValue;
			}
			return num;
		}

		public int GetAttrValueByAttrIndex(int attrindex)
		{
			return this.sz_attribute[attrindex] / 100;
		}

		public int GetAttrOriginalValueByAttrIndex(int attrindex)
		{
			return this.sz_attribute[attrindex];
		}

		public int GetBMIRealValue()
		{
			return BMI / 100;
		}

		/// <summary>
		/// Scans raw slots 58 down to 54 and returns the position 1 to 5 of the highest value. A
		/// tie keeps the earlier position, and if every value is 0 or below the result is 1. For
		/// example, slot 58 = 300, 57 = 500 and 56 = 500 give 2.
		/// </summary>
		public int GetBestRole()
		{
			int result = 1;
			int num = 0;
			int[] array = new int[5]
			{
				58,
				57,
				56,
				55,
				54
			};
			for (int i = 1; i < 6; i++)
			{
				if (this.sz_attribute[array[i - 1]] > num)
				{
					num = this.sz_attribute[array[i - 1]];
					result = i;
				}
			}
			return result;
		}

		/// <summary>
		/// Overwrites every BornInfo field. After this, a nonzero teamId is what GetBornTeamId
		/// returns.
		/// </summary>
		public void SetBornInfo(int type, int leagueLevel, long teamId, string teamName, int teamCountry, int teamIcon, int draftOrder = 0)
		{
			History.BornInfo.Type = type;
			History.BornInfo.LeagueLevel = leagueLevel;
			History.BornInfo.TeamId = teamId;
			History.BornInfo.TeamName = teamName;
			History.BornInfo.TeamCountry = teamCountry;
			History.BornInfo.DraftOrder = draftOrder;
			History.BornInfo.TeamIcon = teamIcon;
		}
	}
	public class TrainingData
	{
		public int Id;

		public long PlayerId;

		public int EnergyConsumption;

		public long LastDailyTrainingRestoreTime;

		public int CurrentPhycical;

		public List<TrainingEffect> TrainingEffectList = new List<TrainingEffect>();

		public List<SpecialAttribute> TraingSpecialAttr = new List<SpecialAttribute>();

		public int PotentialAttrIndex;

		public int PotentialIndex;
	}
	public class TrainingEffect
	{
		public int Attribute;

		public double Value;
	}
	public class SpecialAttribute
	{
		public int Attribute;

		public int Value;
	}
	[Serializable]
	public class DBPlayerStat
	{
		public long MatchId;

		public int MatchType;

		public long MatchTime;

		public int SeasonDay;

		public int PlayeTimes;

		public double[] SzScore = new double[22];

		/// <summary>
		/// 176 is 22 doubles at 8 bytes each, the same figure as MatchRecordPerson.GetSizeOfScore.
		/// </summary>
		public int GetScoreLength()
		{
			return 176;
		}
	}
}
