/*
 * Runs only while the player stands inside the court. If someone holds the ball, the player asks
 * for it; otherwise it waits in place and queues another drive toward the attacking half.
 */
using FluentBehaviourTree;

namespace BattleLogic
{
/// <summary>
/// 界外求球
/// </summary>
public class PlayerDriveToAtkCourtAskBall : PlayerBaseChoiceNode
{
    private TacStandby tac;//等待
    private TacAskBall tacAskBall;//要球
    public PlayerDriveToAtkCourtAskBall(string name, GameInfo gameInfo) : base(name, gameInfo)
    {
        tac = new TacStandby(this.gameInfo, this.name);
        tacAskBall = new TacAskBall(this.gameInfo, this.name);
    }

    protected override bool IsMyCharge(TimeData time)
    {
       if(gameInfo.IsInBounds(player.Pos))
        {
            return true;
        }
        return false;
    }

    protected override BehaviourTreeStatus Do(TimeData time)
    {
        if(gameInfo.Ball.Owner!=null)
        {
            tacAskBall.Do(player, EPassBallType.Default);
        }
        else
        {
            // The wait lasts MaxDefRelationTime converted to whole frames. Only this waiting
            // branch sets a follow-up task.
            tac.Do(player, TimeFrameConverter.GetFrameFixToInt(Player.MaxDefRelationTime));
            player.GetCurTask().NextTask = TaskType.PlayerDriveToAttackField;
        }
        return BehaviourTreeStatus.Success;
    }
}
}
