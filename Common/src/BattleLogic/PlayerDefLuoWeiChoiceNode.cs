/*
 * Leaf node that walks a defender back to their preset position. It runs only while the player is
 * farther than PermissibleError from that spot.
 */
using Common.TELDEZA;
using FluentBehaviourTree;

namespace BattleLogic
{
    /// <summary>
    /// 落位防守：不在防守落位点时走过去
    /// </summary>
    public class PlayerDefLuoWeiChoiceNode : PlayerBaseChoiceNode
    {
        private TacLuowei tac;

        public PlayerDefLuoWeiChoiceNode(string name, GameInfo gameInfo) : base(name, gameInfo)
        {
            tac = new TacLuowei(this.gameInfo, this.name);
        }

        protected override bool IsMyCharge(TimeData time)
        {
            Position target = tac.GetPresetPos(player);
            return target.DistanceActualLength(player.Pos) > ParameterManager.Instance.GetValue(ParameterEnum.PermissibleError);
        }

        protected override BehaviourTreeStatus Do(TimeData time)
        {
            tac.Do(player, null);
            return BehaviourTreeStatus.Success;
        }
    }
}
