/*
 * Initializes the battle managers one after another in a fixed order and returns false at the
 * first Init that fails, so the managers after it are never initialized. It returns true only when
 * all twelve succeed.
 */
using Common.Manager;
using BattleLogic.Manager;
namespace BattleLogic
{
	public class BattleManagerInitHelper
	{
		public static bool Init()
		{
			if (!SingletonBase<BlockManager>.Instance.Init())
			{
				return false;
			}
			if (!SingletonBase<ReboundMananger>.Instance.Init())
			{
				return false;
			}
			if (!SingletonBase<ShotTableManager>.Instance.Init())
			{
				return false;
			}
			if (!SingletonBase<SpeedManager>.Instance.Init())
			{
				return false;
			}
			if (!SingletonBase<TacTicSelectorManager>.Instance.Init())
			{
				return false;
			}
			if (!SingletonBase<Manager.LeagueAttributeManager>.Instance.Init())
			{
				return false;
			}
			if (!SingletonBase<PlayerStatusManager>.Instance.Init())
			{
				return false;
			}
			if (!SingletonBase<InjuryManager>.Instance.Init())
			{
				return false;
			}
			// PlayerSkillManager is reached through its own Instance property rather than through
			// SingletonBase.
			if (!PlayerSkillManager.Instance.Init())
			{
				return false;
			}
			if (!SingletonBase<PowFormulaHelper>.Instance.Init())
			{
				return false;
			}
			if (!SingletonBase<MoraleManager>.Instance.Init())
			{
				return false;
			}
			if (!SingletonBase<HonorSkillDisplayManager>.Instance.Init())
			{
				return false;
			}
			return true;
		}
	}
}
