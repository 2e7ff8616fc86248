/*
 * Selector for bringing the ball up. Children are tried in order: already past half court, fast
 * push, normal push, then front-court players asking for the ball.
 */
using FluentBehaviourTree;

namespace BattleLogic
{
    /// <summary>
    /// 推进前场：球已过半场则待机；快攻或8秒将到时快推或前场队友要球；持球人与后场的人推进；前场的人要球
    /// </summary>
    public class PlayerDriveToAtkCourtChoice : PlayerChoiceBaseSelector
    {
        public PlayerDriveToAtkCourtChoice(string name, GameInfo gameInfo) : base(name, gameInfo)
        {
        }

        protected override void CreateChildNode()
        {
            AddChild(new PlayerDriveToAtkCourtFinish("已过半场", gameInfo));
            AddChild(new PlayerDriveToAtkCourtFast("快速推进", gameInfo));
            AddChild(new PlayerDriveToAtkCourt("推进", gameInfo));
            AddChild(new PlayerDriveToAtkCourtAskBall("前场要球", gameInfo));
        }
    }
}
