/*
 * Decides how a player about to shoot finishes, reading the shot type from Param1 of his current
 * task. Drawing a foul is tried first. If it does not apply, the shot is taken through TacToShot
 * against the defender of his position.
 */
using Common.TELDEZA;
using Entity;
using FluentBehaviourTree;

namespace BattleLogic
{
    /// <summary>
    /// 待投篮：防守人贴近且善于造犯规时先造犯规，否则直接出手
    /// </summary>
    public class PlayerToShotChoice : PlayerChoiceBaseSelector
    {
        private TacToShot tacToShot;

        public PlayerToShotChoice(string name, GameInfo gameInfo) : base(name, gameInfo)
        {
            tacToShot = new TacToShot(gameInfo, name);
        }

        protected override void CreateChildNode()
        {
            AddChild(new ActionNode("造犯规", DrawFoul));
            AddChild(new ActionNode("出手", Shot));
        }

        private BehaviourTreeStatus DrawFoul(TimeData time)
        {
            Player defender = player.GetMyPosDefPlayer(0);
            ShotType type = (ShotType)player.GetCurTask().Param1;
            // The attempt fails, and the plain shot follows, in four cases: there is no defender,
            // the shot is a three, the defender is farther than twice the InsideAttackDefDis
            // parameter, or the chance roll fails. The roll uses a quarter of the DrawFoul
            // attribute, so 80 gives 20.
            if (defender == null || type == ShotType.JumpShot3
                || gameInfo.DisManager.GetDistanceInCMToOtherTeamPlayer(gameInfo.Frame, player, defender) > ParameterManager.Instance.GetValue(ParameterEnum.InsideAttackDefDis) * 2
                || !gameInfo.IsEventHappen(player.GetAttribute(PlayerAttribute.DrawFoul) / 4))
            {
                return BehaviourTreeStatus.Failure;
            }
            GameTask task = new GameTask(name);
            task.TaskType = TaskType.PlayerToShotDrawFoul;
            // The shot type is carried into the foul-drawing task alongside the defender.
            task.Param1 = (int)type;
            task.TargetPlayer = defender;
            player.SetCurrentTask(task, true);
            return BehaviourTreeStatus.Success;
        }

        private BehaviourTreeStatus Shot(TimeData time)
        {
            tacToShot.Shot((ShotType)player.GetCurTask().Param1, player, false, player.GetMyPosDefPlayer(0));
            return BehaviourTreeStatus.Success;
        }
    }
}
