/*
 * Kinds of match events; event nodes declare the kind they handle, and GameInfo creates events of
 * these kinds for throw-ins and free throws.
 */
namespace BattleLogic
{
    /// <summary>
    /// 比赛事件类型
    /// </summary>
    public enum GameEventType
    {
        BallHitHoop,
        BallShotThrowIn,
        BallShotToThrowIn,
        CrossOver,
        Foul,
        FoulThrowIn,
        FreeThrow,
        Layup,
        OutOfBoundThrowIn,
        OutOfBoundToThrowIn,
        ShotNew,
        SlumDunk,
        Steal,
        TimeOutThrowIn
    }
}
