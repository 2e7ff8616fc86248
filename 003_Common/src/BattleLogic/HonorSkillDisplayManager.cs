using System.Collections.Generic;
using Common.Manager;

namespace BattleLogic
{
    /// <summary>
    /// 荣誉技能展示：有特殊技能的球员在相关事件中展示技能
    /// </summary>
    public class HonorSkillDisplayManager : SingletonBase<HonorSkillDisplayManager>
    {
        public delegate void HonorSkillDisplayHanlder(HonorSkillDisplay display);

        public event HonorSkillDisplayHanlder HonorSkillDisplayEvent;

        private bool isInit;
        private Dictionary<long, List<int>> playerSkills = new Dictionary<long, List<int>>();
        private List<HonorSkillDisplay> displays = new List<HonorSkillDisplay>();

        public override bool Init()
        {
            isInit = true;
            return true;
        }

        public bool GetIsInit()
        {
            return isInit;
        }

        /// <summary>
        /// 记下球员的特殊技能，没有时返回false
        /// </summary>
        public bool InitPlayerHonorSkillList(Player player)
        {
            Dictionary<int, int> skills;
            if (!PlayerSkillManager.Instance.GetPlayerSpecialSkill(player, out skills))
            {
                return false;
            }
            playerSkills[player.Id] = new List<int>(skills.Keys);
            return true;
        }

        /// <summary>
        /// 事件发生：相关球员中有特殊技能的各展示一次
        /// </summary>
        public void StartEvent(EHonorSkillDisplayEvent type, Player player, List<Player> players)
        {
            List<Player> all = new List<Player> { player };
            if (players != null)
            {
                all.AddRange(players);
            }
            foreach (Player p in all)
            {
                List<int> skills;
                if (p != null && playerSkills.TryGetValue(p.Id, out skills))
                {
                    HonorSkillDisplay display = new HonorSkillDisplay { PlayerId = p.Id, HonorSkillType = new List<int>(skills) };
                    displays.Add(display);
                    if (HonorSkillDisplayEvent != null)
                    {
                        HonorSkillDisplayEvent(display);
                    }
                }
            }
        }

        public List<HonorSkillDisplay> GetHonorSkillDisplayList()
        {
            return displays;
        }

        public void ClearHonorSkillDisplayList()
        {
            displays.Clear();
        }
    }
}
