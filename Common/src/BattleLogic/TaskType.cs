/*
 * Lists the kinds of task a ball or player can hold: the Ball-prefixed members and the
 * Player-prefixed members. Values are implicit and consecutive in declaration order, so inserting
 * a member renumbers every member after it.
 */
namespace BattleLogic
{
    /// <summary>
    /// 球员与球的任务类型
    /// </summary>
    public enum TaskType
    {
        /// <summary>
        /// Unkown has value 0, the default for an unset field, and Team.ClearAllPlayerTask treats
        /// it as matching any task.
        /// </summary>
        Unkown,
        BallFreeThrow,
        BallHiding,
        BallLocation,
        BallMoveTo,
        BallOnTheFloorBounce,
        BallOnTheFloorRoll,
        BallOnThePlayer,
        BallPassBall,
        BallReadyToFreeThrow,
        PlayerAfterBallShot,
        PlayerAfterBallShotToThrowIn,
        PlayerAlleyOopMove,
        PlayerBoxOut,
        PlayerChangeDefTarget,
        PlayerCoverPaowei,
        PlayerDriveToAttackField,
        PlayerDriveToTheBasket,
        PlayerFastBreak,
        PlayerForceMoveTo,
        PlayerInDaze,
        PlayerInsideSingleAttack,
        PlayerJumpDefShot,
        PlayerJumpDisturb,
        PlayerJumpToDisturbShot,
        PlayerLayup,
        PlayerMoveTo,
        PlayerMoveToGetThrowIn,
        PlayerMoveToSpaceOut,
        PlayerMoveToThrowIn,
        PlayerOneOneOneDef,
        PlayerOutsideSingleAttack,
        PlayerPositioning,
        PlayerReadyToBallShotThrowIn,
        PlayerReadyToOutOfBoundThrowIn,
        PlayerRebound,
        PlayerStandToGetBall,
        PlayerStandby,
        PlayerToDisturbShot,
        PlayerToShot,
        PlayerToShotDrawFoul,
        PlayerToThrowIn,
        PlayerWaitPreTaskFinish
    }
}
