/*
 * Decides whether this player should guard an opponent without the ball. When it does, control
 * passes to a dedicated choice node that picks the concrete defensive action.
 */
using FluentBehaviourTree;

namespace BattleLogic
{
/// <summary>
/// 防无球人
/// </summary>
public class PlayerDefNoBallNode : PlayerChoiceBaseSequenceNode
{
    public PlayerDefNoBallNode(string name,GameInfo gameInfo):base(name,gameInfo)
    {
    }

    protected override bool IsMyCharge(TimeData time)
    {
        //1）对方的球员是球的拥有者的情况
        //2）对方的球员是界外情况
        Player attacker = player.GetMyPosAttacker();//自己位置防守的球员

        Player ballOwner = gameInfo.Ball.Owner;//球的拥有者
        // Claims the player when no one is matched to its position, or when an opponent other than
        // its own matchup holds the ball. It returns false if its own matchup has the ball.
        if(ballOwner!=null)
        {
            if (attacker == null)
                return true;
            if (attacker.IsSamePlayer(ballOwner) == false)//球的拥有者不是自己位置防守的球员
            {
                if (ballOwner.OwnerTeam == player.OwnerTeam)//球的拥有者是自己的球员
                    return false;
                return true;
            }
        }
        else
        {
            // With no holder, the ball's team stands for the inbounding side. The node claims the
            // player only when that side is the other team.
            Team teamOwn = gameInfo.Ball.OwnTeam;//界外球 归属队伍
            if (teamOwn != null)
            {
                if (teamOwn != player.OwnerTeam)
                    return true;//界外球为对方队伍
            }
        }
        return false;
    }

    /// <summary>
    /// 获取到我的选择节点
    /// </summary>
    /// <returns></returns>
    protected override PlayerChoiceBaseSelector GetMySelector()
    {
        return new PlayerDefNoBallChoiceNode("防无球人选择",gameInfo);
    }
}


}
