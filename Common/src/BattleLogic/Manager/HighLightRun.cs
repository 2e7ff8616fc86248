/*
 * Tracks a team's scoring run. Start marks it active, Reset clears it for reuse, and Clone takes a
 * snapshot.
 */
namespace BattleLogic.Manager
{
	public class HighLightRun
	{
		public bool IsStart;

		public int StartFrame;

		public int EndFrame;

		public TeamType Team;

		public int Points;

		public int NotFreeThrowNum;

		public void Start(int frame, TeamType team)
		{
			IsStart = true;
			StartFrame = frame;
			Team = team;
		}

		public void Reset()
		{
			IsStart = false;
			StartFrame = 0;
			EndFrame = 0;
			Points = 0;
			NotFreeThrowNum = 0;
		}

		/// <summary>
		/// The copy keeps IsStart false, so a snapshot never reads as active.
		/// </summary>
		public HighLightRun Clone()
		{
			return new HighLightRun
			{
				StartFrame = StartFrame,
				EndFrame = EndFrame,
				Team = Team,
				Points = Points,
				NotFreeThrowNum = NotFreeThrowNum
			};
		}
	}
}
