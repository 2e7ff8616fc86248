/*
 * Ordered list of target positions for a run route.
 */
using System.Collections.Generic;

namespace BattleLogic
{
    /// <summary>
    /// 跑位路线
    /// </summary>
    public class PaoweiParam
    {
        public List<Position> Targets = new List<Position>();

        public int GetCount()
        {
            return Targets.Count;
        }

        public Position GetFinalTarget()
        {
            // The last target is the destination; an empty route throws
            // ArgumentOutOfRangeException.
            return Targets[Targets.Count - 1];
        }
    }
}
