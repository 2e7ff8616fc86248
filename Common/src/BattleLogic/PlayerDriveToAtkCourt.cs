/*
 * Moves a player toward the attacking half. The team's main ball handler is always claimed; other
 * players are claimed only when the tactic reports they need to go.
 */
using FluentBehaviourTree;

namespace BattleLogic
{
/// <summary>
/// 回进攻场地
/// </summary>
public class PlayerDriveToAtkCourt : PlayerBaseChoiceNode
{
    TacDriveToAtkCourt tac;

    public PlayerDriveToAtkCourt(string name, GameInfo gameInfo) : base(name, gameInfo)
    {
        tac = new TacDriveToAtkCourt(this.gameInfo, this.name);
    }

    protected override bool IsMyCharge(TimeData time)
    {
        if (player.IsSamePlayer(gameInfo.AttackTeam.MaxHanlder))
            return true;
        if (tac.IsNeedDriveToAtkCourt(player))
            return true;
        return false;
    }

    protected override BehaviourTreeStatus Do(TimeData time)
    {
        tac.Do(player, false);
        // Queues this same drive as the follow-up task, so the return continues after this step.
        player.GetCurTask().NextTask = TaskType.PlayerDriveToAttackField;
        return BehaviourTreeStatus.Success;
    }
}
}
