/*
 * Behaviour kinds for one positional attack step; Idle has value 0.
 */
namespace BattleLogic
{
    /// <summary>
    /// 阵地战术中一步的行为（positional_attacks表的BehaveType）
    /// </summary>
    public enum EActionType
    {
        Idle,
        Move,
        Block,
        WalkTo,
        PullOutThree,
        QuickBreak
    }
}
