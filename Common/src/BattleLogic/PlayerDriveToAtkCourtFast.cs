/*
 * Handles the quick return to the attacking half. It applies in fast-break or three-point special
 * offenses, or once the eight-second count passes a parameter-based frame limit. When run, it
 * looks for the nearest teammate already in the attacking half and has that teammate ask this
 * player for the ball. If no teammate is there, this player drives forward itself.
 */
using FluentBehaviourTree;
namespace BattleLogic
{
/// <summary>
/// 回进攻场地(3分和快速回进攻区域)
/// </summary>
public class PlayerDriveToAtkCourtFast : PlayerBaseChoiceNode
{
    TacDriveToAtkCourt TacDriveToAtkCourt;
    TacAskBall TacAskBall;

    int PassBallFrame;

    public PlayerDriveToAtkCourtFast(string name, GameInfo gameInfo) : base(name, gameInfo)
    {
        TacDriveToAtkCourt = new TacDriveToAtkCourt(this.gameInfo, this.name);
        TacAskBall = new TacAskBall(this.gameInfo, this.name);
        // The parameter is divided by 1000 before the frame conversion, so it is read as
        // milliseconds; for example, 3000 becomes 3 seconds and then that many seconds' worth of
        // frames.
        PassBallFrame=TimeFrameConverter.GetFrameFixToInt(Common.TELDEZA.ParameterManager.Instance.GetValueFix64(
            Common.TELDEZA.ParameterEnum.PassBallToAtkFieldPlayerTime) / 1000);//前场人员一传来求球的时间限制 -以防球未传到前场(转换成帧数)
    }

    protected override bool IsMyCharge(TimeData time)
    {
        Team atkTeam = gameInfo.AttackTeam;
        // Special offenses claim at once. Otherwise the node claims only after EightSecondFrame is
        // strictly greater than PassBallFrame.
        if (atkTeam.SpecialOff == ESpecialOff.FastToAttackField || atkTeam.SpecialOff == ESpecialOff.ThreePoint)
        {
            return true;
        }
        else if(atkTeam.EightSecondFrame>PassBallFrame)
        {
            return true;
        }
        return false;
    }

    protected override BehaviourTreeStatus Do(TimeData time)
    {
        Player askBallPlayer = GetAskBallPlayer();
        //第四个防守队员向第一个进攻队员要球
        if (askBallPlayer != null)
        {
            // The ask-ball action and the follow-up task go to the chosen teammate, not to this
            // node's own player.
            TacAskBall.Do(askBallPlayer, EPassBallType.Default);
            askBallPlayer.GetCurTask().NextTask = TaskType.PlayerDriveToAttackField;
        }
        else
        {
            TacDriveToAtkCourt.Do(player,true);
            player.GetCurTask().NextTask = TaskType.PlayerDriveToAttackField;
        }

        return BehaviourTreeStatus.Success;
    }

    /// <summary>
    /// Returns the teammate nearest to this player among those inside the attack field's effective
    /// area, excluding this player. Ties keep the earlier index because the comparison is strict,
    /// and the result is null when no teammate qualifies.
    /// </summary>
    private Player GetAskBallPlayer()
    {
        Team atkTeam = gameInfo.AttackTeam;//进攻队伍
        Player firstAtkPlayer = null;
        int minDis = int.MaxValue;

        Field field = atkTeam.AttackField;//进攻球员
        for (int i = 0; i < atkTeam.PlayerCount; i++)
        {
            Player posPlayer = atkTeam.Players[i];
            if (posPlayer.IsSamePlayer(player) == false)
            {
                if (field.IsOnMyEffectiveArea(posPlayer.Pos))
                {
                    int dis = gameInfo.DisManager.GetDistanceInCMToSameTeamPlayer(gameInfo.Frame, posPlayer, player);

                    if (dis < minDis)
                    {
                        minDis = dis;
                        firstAtkPlayer = posPlayer;
                    }
                }
            }
        }

        return firstAtkPlayer;
    }
}
}
