/*
 * Loads the honorskill_events table into, for each event type, two lists of skill ids: one for the
 * player who makes the event and one for the opposing players involved. It also keeps each
 * player's special skill ids, registered through InitPlayerHonorSkillList. StartEvent matches both
 * sides against those lists. Display records each match in a list and raises
 * HonorSkillDisplayEvent with it. Players must be registered before StartEvent, or they never
 * match, and the display list keeps growing until ClearHonorSkillDisplayList is called.
 */
using System.Collections.Generic;
using Common;
using Common.Manager;
using Common.TELDEZA;

namespace BattleLogic
{
    /// <summary>
    /// 荣誉技能展示：有特殊技能的球员在相关事件中展示技能。honorskill_events表按事件（Honoreventtype为
    /// EHonorSkillDisplayEvent）列出做成事件的球员（Offensehonor）与对方相关球员（Defencehonor）展示的特殊技能
    /// </summary>
    public class HonorSkillDisplayManager : SingletonBase<HonorSkillDisplayManager>
    {
        public delegate void HonorSkillDisplayHanlder(HonorSkillDisplay display);

        public event HonorSkillDisplayHanlder HonorSkillDisplayEvent;

        private bool isInit;
        /// <summary>
        /// Player id to that player's special skill ids, filled only by InitPlayerHonorSkillList.
        /// </summary>
        private Dictionary<long, List<int>> playerSkills = new Dictionary<long, List<int>>();
        /// <summary>
        /// Every display produced since the last clear, in the order StartEvent produced them.
        /// </summary>
        private List<HonorSkillDisplay> displays = new List<HonorSkillDisplay>();
        /// <summary>
        /// Event type to a two-element array: index 0 holds the making player's skills, index 1
        /// holds the opponents' skills.
        /// </summary>
        private Dictionary<int, List<int>[]> events = new Dictionary<int, List<int>[]>();

        public override bool Init()
        {
            TELDEZATable table = ZDataManager.Instance.getTable("honorskill_events");
            if (table == null)
            {
                return false;
            }
            for (int i = 0; i < table.getRowCount(); ++i)
            {
                TELDEZA_Row_Data row = table.getDataByRow(i);
                List<int>[] honors = { new List<int>(), new List<int>() };
                // Walks the columns by index from Offensehonor1 to Defencehonor4. Columns before
                // Defencehonor1 go to list 0 and the rest go to list 1, so the enum order of these
                // fields decides the split.
                for (int col = (int)honorskill_eventsFields.Offensehonor1; col <= (int)honorskill_eventsFields.Defencehonor4; ++col)
                {
                    honors[col < (int)honorskill_eventsFields.Defencehonor1 ? 0 : 1].Add(row.getCol(col).getValueInt());
                }
                // A later row with the same event type replaces an earlier one, and calling Init
                // again overwrites existing keys instead of duplicating them.
                events[row.getCol((int)honorskill_eventsFields.Honoreventtype).getValueInt()] = honors;
            }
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
                // Removes any earlier entry so a player who lost their special skills stops
                // matching events.
                playerSkills.Remove(player.Id);
                return false;
            }
            playerSkills[player.Id] = new List<int>(skills.Keys);
            return true;
        }

        /// <summary>
        /// 事件发生：player（做成事件的球员）与players（对方相关球员）中有该事件所列特殊技能的各展示一次
        /// </summary>
        public void StartEvent(EHonorSkillDisplayEvent type, Player player, List<Player> players)
        {
            List<int>[] honors;
            // Event types with no table row produce no display at all.
            if (!events.TryGetValue((int)type, out honors))
            {
                return;
            }
            Display(player, honors[0]);
            if (players != null)
            {
                players.ForEach(p => Display(p, honors[1]));
            }
        }

        private void Display(Player player, List<int> honors)
        {
            List<int> skills;
            // Skips null players, unregistered players and players who share no skill id with the
            // event's list.
            if (player == null || !playerSkills.TryGetValue(player.Id, out skills) || !skills.Exists(honors.Contains))
            {
                return;
            }
            // HonorSkillType keeps only the player's skills that the event lists, in the player's
            // own order. For example, skills [5, 8, 9] against event list [9, 5] give [5, 9].
            HonorSkillDisplay display = new HonorSkillDisplay { PlayerId = player.Id, HonorSkillType = skills.FindAll(honors.Contains) };
            // The display is stored before subscribers are notified, so a handler already sees it
            // in GetHonorSkillDisplayList.
            displays.Add(display);
            if (HonorSkillDisplayEvent != null)
            {
                HonorSkillDisplayEvent(display);
            }
        }

        public List<HonorSkillDisplay> GetHonorSkillDisplayList()
        {
            // Returns the internal list itself, so the caller sees later additions and the effect
            // of ClearHonorSkillDisplayList.
            return displays;
        }

        public void ClearHonorSkillDisplayList()
        {
            displays.Clear();
        }
    }
}
