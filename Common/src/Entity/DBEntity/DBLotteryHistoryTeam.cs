/*
 * Builds a flat history record from a lottery team. Name, logo and country come from the team,
 * while the counts and money come from its most recent reward entry.
 */
using System;

namespace Entity.DBEntity
{
	public class DBLotteryHistoryTeam
	{
		public long _id;

		public string Name;

		public int Logo;

		public int Country;

		public int RightCount;

		public int BetCount;

		public long Money;

		public static DBLotteryHistoryTeam ParseFromLotteryTeam(DBLotteryTeam team)
		{
			DBLotteryHistoryTeam historyTeam = new DBLotteryHistoryTeam
			{
				_id = team._id,
				Name = team.Name,
				Logo = team.Logo,
				Country = team.Country
			};
			// This reads the last entry of LotteryHistory. An empty history gives index -1, which
			// makes the indexer throw, so the team needs at least one reward entry.
			DBLotteryRewardHistory lastReward = team.LotteryHistory[team.LotteryHistory.Count - 1];
			historyTeam.RightCount = lastReward.RightCount;
			historyTeam.BetCount = lastReward.BetCount;
			historyTeam.Money = lastReward.Money;
			return historyTeam;
		}
	}
	public class DBLotteryRewardHistory
	{
		public int Index;

		public int RightCount;

		public int BetCount;

		public long Money;
	}
}
