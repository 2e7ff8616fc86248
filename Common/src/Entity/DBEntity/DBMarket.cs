/*
 * Models market listings: a sub-market status with a player count, a listed player with its bid
 * and auto-bid records, and bid records. DBMarketPlayer guards concurrent bids with a version
 * number. A caller reads Version, then passes it to Bid, and only a caller holding the current
 * version succeeds and advances it. Equality and hashing use only _id.
 */
using System;
using System.Collections.Generic;

namespace Entity.DBEntity
{
	public class DBMarketStatus
	{
		public int _id;

		public string Url = string.Empty;

		public int PlayerCount;

		/// <summary>
		/// Orders by PlayerCount ascending, in the shape of a Comparison delegate. A null argument
		/// throws.
		/// </summary>
		public static int Compare(DBMarketStatus s1, DBMarketStatus s2)
		{
			return s1.PlayerCount.CompareTo(s2.PlayerCount);
		}
	}
	public class DBMarketPlayer
	{
		public long _id;

		public long LeagueId;

		public long TeamId;

		public int TeamIcon;

		public DBPlayer Player;

		public int Price;

		public long FinishTime;

		public int Tax;

		public int SubMarketId;

		public string SubMarketUrl;

		public int Version;

		public int Random;

		public string TeamName = string.Empty;

		public List<DBBidHistory> BidHistory = new List<DBBidHistory>();

		public List<DBAutoBidInfo> AutoBid = new List<DBAutoBidInfo>();

		/// <summary>
		/// This is a private per-instance lock, taken only by Bid.
		/// </summary>
		private object LockObj = new object();

		public List<int> LeagueList = new List<int>();

		public List<int> TeamServers = new List<int>();

		public bool IsFinish;

		public bool IsRookie;

		/// <summary>
		/// Bid compares and increments under the lock. With Version 4, Bid(4) sets it to 5 and
		/// returns true, and a second Bid(4) then returns false, so a stale caller must reread
		/// Version.
		/// </summary>
		public bool Bid(int curVersion)
		{
			lock (LockObj)
			{
				if (Version == curVersion)
				{
					Version++;
					return true;
				}
				return false;
			}
		}

		/// <summary>
		/// Any object that isn't a DBMarketPlayer compares unequal.
		/// </summary>
		public override bool Equals(object obj)
		{
			if (obj == null)
			{
				return false;
			}
			DBMarketPlayer dBMarketPlayer = obj as DBMarketPlayer;
			return dBMarketPlayer != null && dBMarketPlayer._id == _id;
		}

		/// <summary>
		/// Hashes only _id, which keeps it consistent with Equals.
		/// </summary>
		public override int GetHashCode()
		{
			return _id.GetHashCode();
		}

		/// <summary>
		/// Treats the last BidHistory entry as the latest bid. On an empty history it returns false
		/// with teamId 0.
		/// </summary>
		public bool GetLastBidTeamId(out long teamId)
		{
			teamId = 0L;
			if (BidHistory.Count > 0)
			{
				teamId = BidHistory[BidHistory.Count - 1].TeamId;
				return true;
			}
			return false;
		}
	}
	public class BidPlayerTeam
	{
		public DBMarketPlayer DBMarketPlayer;

		public List<long> Teams = new List<long>();
	}
	public class DBBidHistory
	{
		public long TeamId;

		public string TeamName = string.Empty;

		public int TeamIcon;

		public int Price;

		public long TimeStamp;

		public int Type;

		public int Country;
	}
	public class DBAutoBidInfo
	{
		public long TeamId;

		public string TeamName = string.Empty;

		public int TeamIcon;

		public int MaxPrice;

		public int MaxBidTimes;

		public int BidTimes;

		public int LastBidMoney;

		public int LockMoneyTotal;

		public int RemainingMoney;

		public int Country;
	}
}
