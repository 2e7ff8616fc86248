/*
 * Team tactic rating index; DelayTact has value 0.
 */
namespace BattleLogic
{
    /// <summary>
    /// 球队战术评分项（TeamRatingEntity.LstScore的下标，共7项）
    /// </summary>
    public enum EChararTacticType
    {
        DelayTact
    }
}
