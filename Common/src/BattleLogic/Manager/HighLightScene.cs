/*
 * Records one highlight tied to a player. Start opens it, Reset clears it, and Clone copies it.
 */
namespace BattleLogic.Manager
{
	public class HighLightScene
	{
		public bool IsOpen;

		public int StartFrame;

		public int EndFrame;

		public EHighLightType Type;

		public long PlayerId;

		public int Score;

		public int StartParam;

		public int EndParam;

		public void Reset()
		{
			IsOpen = false;
			StartFrame = 0;
			EndFrame = 0;
			PlayerId = 0L;
			Score = 0;
			StartParam = 0;
			EndParam = 0;
		}

		/// <summary>
		/// While the highlight is open, later calls are ignored and the first values stay until
		/// Reset.
		/// </summary>
		public void Start(EHighLightType type, int frame, long playerId)
		{
			if (!IsOpen)
			{
				IsOpen = true;
				Type = type;
				StartFrame = frame;
				PlayerId = playerId;
			}
		}

		/// <summary>
		/// The copy leaves IsOpen, StartParam and EndParam at their defaults.
		/// </summary>
		public HighLightScene Clone()
		{
			return new HighLightScene
			{
				StartFrame = StartFrame,
				EndFrame = EndFrame,
				Type = Type,
				PlayerId = PlayerId,
				Score = Score
			};
		}

		/// <summary>
		/// Sorts by descending Score, so scores 5 and 9 order 9 first.
		/// </summary>
		public static int Compare(HighLightScene s1, HighLightScene s2)
		{
			return s2.Score.CompareTo(s1.Score);
		}
	}
}
