/*
 * Selector for the defending side during a throw-in. Its only child is the one-on-one marking
 * node, so the selector acts only when that node's conditions hold.
 */
using FluentBehaviourTree;

namespace BattleLogic
{
    public class PlayerDefOutOfBoundThrowInChoice : PlayerChoiceBaseSelector
    {
        public PlayerDefOutOfBoundThrowInChoice(string name, GameInfo gameInfo) : base(name, gameInfo)
        {
        }

        protected override void CreateChildNode()
        {
            PlayerDefOutOfBoundThrowInOneOneOne defingNode = new PlayerDefOutOfBoundThrowInOneOneOne("盯防", gameInfo);
            AddChild(defingNode);
        }
    }
}
