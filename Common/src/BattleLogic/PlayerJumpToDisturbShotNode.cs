/*
 * Chooses how a defender jumps at a shooter, using a defence-type row selected by the task's
 * Param1. The sequence node takes charge only while the player is in a jump-to-disturb-shot task.
 * It hands control to the choice selector, which first tries a jump to the shooter's spot and,
 * failing that, jumps at the shooter. Both paths replace the current task with a PlayerJumpDisturb
 * move whose Param1 and Param2 hold frame counts and whose Param3 chooses the follow-on behaviour.
 */
using Common;
using Common.TELDEZA;
using FluentBehaviourTree;

using LOG = Common.Debugger.CommonLog;

namespace BattleLogic
{
    public class PlayerJumpToDisturbShotChoice : PlayerChoiceBaseSelector
    {
        private TELDEZATable DefenceTypeTable;

        public PlayerJumpToDisturbShotChoice(string name, GameInfo gameInfo) : base(name, gameInfo)
        {
            DefenceTypeTable = ZDataManager.Instance.GetDefenceTypeTable();
        }

        /// <summary>
        /// Order matters: the selector tries the position jump first and falls back to jumping at
        /// the shooter only when that child fails.
        /// </summary>
        protected override void CreateChildNode()
        {
            var nodeMove = new ActionNode("跳向投篮人位置", MoveToShooterPosition);
            AddChild(nodeMove);

            var nodeToPer = new ActionNode("跳向投篮人", MoveToShooter);
            AddChild(nodeToPer);
        }

        private BehaviourTreeStatus MoveToShooterPosition(TimeData time)
        {
            var gtCur = player.GetCurTask();
            var defenceType = gtCur.Param1;
            var isPer = gtCur.Param2;

            // Only a Param2 of 1 enables the position jump; any other value fails through to the
            // next child.
            if (isPer == 1)
            {
                var targetPlayer = gtCur.TargetPlayer;
                var rowData = DefenceTypeTable.getDataByID(defenceType);
                if (IsJumpToShooterPosition(rowData, targetPlayer))
                {
                    JumpToShooterPosition(rowData, targetPlayer);
                    return BehaviourTreeStatus.Success;
                }
            }

            return BehaviourTreeStatus.Failure;
        }

        private BehaviourTreeStatus MoveToShooter(TimeData time)
        {
            var gtCur = player.GetCurTask();
            var defenceType = gtCur.Param1;
            var targetPlayer = gtCur.TargetPlayer;

            var rowData = DefenceTypeTable.getDataByID(defenceType);
            // Table values are stored in thousandths and divided into seconds, so 250 becomes 0.25
            // s.
            var prepareTime = (Fix64) rowData.getCol((int) TELDEZA_Define.E_DefenceType.ShakeFrequency).getValueInt() / 1000;
            var prepareDis = (Fix64) rowData.getCol((int) TELDEZA_Define.E_DefenceType.MinDis).getValueInt() / 1000;
            var gt = TaskMoveTo.GetMoveTaskCalcRealTargetBySpeedMaxSecondsNormal(
                name, gameInfo, player, targetPlayer.Pos, prepareTime, TaskType.PlayerJumpDisturb);

            gt.Param1 = TimeFrameConverter.GetFrameFixToInt(prepareTime);
            // The jump-disturb node reads Param2 as the cooldown length and as the duration of the
            // follow-on move or standby.
            gt.Param2 = TimeFrameConverter.GetFrameFixToInt(prepareDis);
            // A Param3 of 0 makes the jump-disturb node finish with a forced standby instead of a
            // follow-on move.
            gt.Param3 = 0;

            player.SetCurrentTask(gt, true);

            return BehaviourTreeStatus.Success;
        }

        private void JumpToShooterPosition(Common.TELDEZA.TELDEZA_Row_Data rowData, Player shooter)
        {
            var prepareTime = (Fix64) rowData.getCol((int) TELDEZA_Define.E_DefenceType.ShakeFrequency).getValueInt() / 1000;
            var prepareDis = (Fix64) rowData.getCol((int) TELDEZA_Define.E_DefenceType.MinDis).getValueInt() / 1000;
            var gt = TaskMoveTo.GetMoveTaskCalcRealTargetByTimeSpeedNormal(
                name, gameInfo, player, shooter.Pos, prepareTime, TaskType.PlayerJumpDisturb);

            gt.Param1 = TimeFrameConverter.GetFrameFixToInt(prepareTime);
            gt.Param2 = TimeFrameConverter.GetFrameFixToInt(prepareDis);
            // A Param3 of 1 asks the jump-disturb node for a follow-on move along the jump line.
            gt.Param3 = 1;

            player.SetCurrentTask(gt, true);
        }

        private bool IsJumpToShooterPosition(Common.TELDEZA.TELDEZA_Row_Data rowData, Player shooter)
        {
            var dis = gameInfo.DisManager.GetDistanceInCMToOtherTeamPlayer(gameInfo.Frame, shooter, player);
            var minDis = rowData.getCol((int) TELDEZA_Define.E_DefenceType.MaxDis).getValueInt();
            // The centimetre distance is compared with the row's MaxDis column; an equal distance
            // does not qualify.
            if (dis > minDis)
            {
                return true;
            }

            return false;
        }
    }

    public class PlayerJumpToDisturbShotNode : PlayerChoiceBaseSequenceNode
    {
        public PlayerJumpToDisturbShotNode(string name, GameInfo gameInfo) : base(name, gameInfo)
        {
        }

        protected override bool IsMyCharge(TimeData time)
        {
            if (player.IsInTask(TaskType.PlayerJumpToDisturbShot))
            {
                return true;
            }

            return false;
        }

        protected override PlayerChoiceBaseSelector GetMySelector()
        {
            return new PlayerJumpToDisturbShotChoice(name, gameInfo);
        }
    }
}
