/*
 * Rolls whether a foul happens. A tactical foul uses a fixed chance value; any other foul uses a
 * base value scaled by the handler's draw-foul against the fouler's defend-foul.
 */
using Common;
using Entity;

namespace BattleLogic
{
    /// <summary>
    /// 犯规判定：造犯规与防守犯规之比乘以各来源的基数（万分比）
    /// </summary>
    public class TacFoul : TacBase
    {
        public TacFoul(GameInfo gameInfo, string source) : base(gameInfo, source)
        {
        }

        public bool IsFoul(EFoulType type, Player handler, Player fouler)
        {
            if (type == EFoulType.FoulTac)
            {
                return gameInfo.IsEventHappen(70);
            }
            int draw = handler.GetAttribute(PlayerAttribute.DrawFoul);
            int foul = fouler.GetAttribute(PlayerAttribute.DefendFoul);
            int baseValue = type == EFoulType.Shot ? 800 : 30;
            // Equal attributes give exactly the base. For example, draw 60 and foul 40 on a shot
            // give 800*2*60/100 = 960. The two attributes must not sum to zero.
            return gameInfo.IsEventHappen((Fix64)(baseValue * 2 * draw / (draw + foul)));
        }
    }
}
