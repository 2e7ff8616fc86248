/*
 * Plain data record for one step of a positional play; all fields are integers with no logic
 * attached.
 */
namespace BattleLogic
{
    /// <summary>
    /// 阵地战术的一步：BehaveType为EActionType，Target为跑位点，MaxFrame为等前一步的最多帧数
    /// </summary>
    public class PosAtkStep
    {
        public int Id;
        public int Role;
        public int PrePlay;
        public int FormerPlay;
        public int BehaveType;
        public int Target;
        public int StartPos;
        public int ScreenTarget;
        public int MaxFrame;
    }
}
