/*
 * Applies a jump to defend a shot in one step. The task's Param1 to Param3 are read as a shake
 * time, an effect time and a stamina change. The player is forced into standby for the shake time,
 * and the shot-defence cooldown and effect end frames are set relative to the current frame.
 */
using Common;
using FluentBehaviourTree;

using LOG = Common.Debugger.CommonLog;

namespace BattleLogic
{
    public class PlayerJumpDefShot : PlayerBaseUpdateNode
    {
        private TacStandby tacStandby;

        public PlayerJumpDefShot(string name, GameInfo gameInfo) : base(name, gameInfo)
        {
            tacStandby = new TacStandby(gameInfo, name);
        }

        protected override void SetTaskType()
        {
            taskType = TaskType.PlayerJumpDefShot;
        }

        protected override BehaviourTreeStatus Process(TimeData time)
        {
            var gtCur = player.GetCurTask();

            var shakeTime = (Fix64) gtCur.Param1;
            var percentTime = (Fix64) gtCur.Param2;
            var stamina = (Fix64) gtCur.Param3;

            var shakeFrame = TimeFrameConverter.GetFrameFixToInt(shakeTime);
            tacStandby.DoForceStandby(player, shakeTime);

            player.DefShotCD = gameInfo.Frame + shakeFrame;

            var percentFrame = TimeFrameConverter.GetFrameFixToInt(percentTime);
            player.DefShotPercentFrame = gameInfo.Frame + percentFrame;

            // Param3 is added to stamina, so a negative value lowers it.
            player.CurStamina += stamina;

            return BehaviourTreeStatus.Success;
        }
    }
}
