/*
 * Holds one honor-skill display: the player and the matching skill ids.
 */
using System.Collections.Generic;

namespace BattleLogic
{
    /// <summary>
    /// 一次荣誉技能展示：球员与其生效的技能属性
    /// </summary>
    public class HonorSkillDisplay
    {
        public long PlayerId;
        public List<int> HonorSkillType = new List<int>();
    }
}
