/*
 * Selector for attacking players during an inside single attack who hold neither the ball nor the
 * single-attacker role. Children are tried in order: leave the three-second area, space out, then
 * stand by. The standby action sits last as the fallback.
 */
using FluentBehaviourTree;
using UnityEngine;

namespace BattleLogic
{
    public class PlayerInsideSingleAtkNoBallChoice : PlayerChoiceBaseSelector
    {
        public PlayerInsideSingleAtkNoBallChoice(string name, GameInfo gameInfo) : base(name, gameInfo)
        {
        }

        protected override void CreateChildNode()
        {
            var outOf3SAreaNode = new PlayerInisideSingleAtkNoBallOutOf3S("内线单打出3秒", gameInfo);
            AddChild(outOf3SAreaNode);

            var spaceOutNode = new PlayerInsideSingleAtkNoBallSpaceOut("拉开", gameInfo);
            AddChild(spaceOutNode);

            // StandBy always returns Success, so a player who reaches this child always ends up
            // with a standby task.
            var waitNode = new ActionNode("待机", StandBy);
            AddChild(waitNode);
        }

        private BehaviourTreeStatus StandBy(TimeData time)
        {
            GameTask task = new GameTask(name, ETaskSource.Unkown);
            task.TaskType = TaskType.PlayerStandby;
            // The standby lasts Player.MaxDefRelationTime, converted into a whole number of
            // frames.
            task.FinishFrame = TimeFrameConverter.GetFrameFixToInt(Player.MaxDefRelationTime);
            player.SetCurrentTask(task, true);
            return BehaviourTreeStatus.Success;
        }
    }
}
