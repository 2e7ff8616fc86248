/*
 * Where a loose ball came from: a block, a steal or a pass.
 */
namespace BattleLogic
{
    /// <summary>
    /// 球落地的来源（由任务参数转换而来）
    /// </summary>
    public enum EBallOnTheFloorSourceType
    {
        Block,
        Steal,
        PassBall
    }
}
