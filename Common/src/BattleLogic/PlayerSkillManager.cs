/*
 * Loads skill-slot unlock costs and skill definitions from data tables into a shared instance that
 * is created on first access, and resolves a player's special skill bonuses. Init fixes the slot
 * range at 1 to 4 and the special threshold at 1000, fills the slot list and then the skill
 * dictionary, and returns false at the first failure. GetPlayerSpecialSkill reads a skill id from
 * the player attribute mapped to each slot, looks the skill up, and gathers those of its
 * attributes whose index is above 1000.
 */
using System.Collections.Generic;
using Common;
using Common.TELDEZA;

namespace BattleLogic
{
    public class PlayerSkillCost
    {
        public int Type;
        public int Value;
        public int Tid;
    }

    public class MaterialCost
    {
        public int Value;
        public int Tid;
    }

    /// <summary>
    /// One slot row: column 0 is the slot, up to two costs come from columns 1 to 4, UnlockLevel
    /// comes from column 6, and IsForget is read from column 7 as a raw int.
    /// </summary>
    public class PlayerSkillSlotUnlockRes
    {
        public int Slot;
        public List<PlayerSkillCost> Cost = new List<PlayerSkillCost>();
        public int UnlockLevel;
        public int IsForget;
    }

    public class PlayerSkillManager
    {
        protected int MinSlotId;
        protected int MaxSlotId;
        protected int SpecialSkillMinId;
        /// <summary>
        /// Slot n reads SkillAttrIndex[n - 1], so the four entries cover slots 1 to 4; raising
        /// MaxSlotId without adding entries makes GetPlayerSpecialSkill index past the array.
        /// </summary>
        protected Entity.PlayerAttribute[] SkillAttrIndex =
        {
            Entity.PlayerAttribute.Spare7,
            Entity.PlayerAttribute.Spare8,
            Entity.PlayerAttribute.Spare9,
            Entity.PlayerAttribute.Spare21
        };

        protected List<PlayerSkillSlotUnlockRes> SlotUnclockCostList = new List<PlayerSkillSlotUnlockRes>();
        protected Dictionary<int, Entity.BattleLogic.PlayerSkill> DicAllSkill = new Dictionary<int, Entity.BattleLogic.PlayerSkill>();

        private static PlayerSkillManager instance = null;

        public static PlayerSkillManager Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new PlayerSkillManager();
                }
                return instance;
            }
        }

        /// <summary>
        /// Slots load before skills. Only a repeated skill id fails, and the dictionary then keeps
        /// the rows loaded before it. A second call would find every id already present and fail on
        /// the first skill row.
        /// </summary>
        public virtual bool Init()
        {
            MinSlotId = 1;
            MaxSlotId = 4;
            SpecialSkillMinId = 1000;
            if (!InitSlot())
            {
                return false;
            }
            if (!InitSkill())
            {
                return false;
            }
            return true;
        }

        public int GetMinSlotId()
        {
            return MinSlotId;
        }

        public int GetMaxSlotId()
        {
            return MaxSlotId;
        }

        public Entity.PlayerAttribute[] GetSkillAttrIndex()
        {
            return SkillAttrIndex;
        }

        private bool InitSlot()
        {
            TELDEZATable playerSkillSlotTable = ZDataManager.Instance.GetPlayerSlotTable();
            for (int i = 0; i < playerSkillSlotTable.getRowCount(); ++i)
            {
                TELDEZA_Row_Data teldeZa_Row_Data = playerSkillSlotTable.getDataByRow(i);
                var slotUnlockCost = new PlayerSkillSlotUnlockRes();
                slotUnlockCost.Slot = teldeZa_Row_Data.getCol(0).getValueInt();
                // Two type/value pairs: j = 0 reads columns 1 and 2, and j = 1 reads columns 3 and
                // 4. A type of 0 marks an empty pair, so Cost ends up with zero to two entries.
                for (int j = 0; j < 2; ++j)
                {
                    int costType = teldeZa_Row_Data.getCol(1 + j * 2).getValueInt();
                    int costValue = teldeZa_Row_Data.getCol(2 + j * 2).getValueInt();
                    if (costType != 0)
                    {
                        var playerSkillCost = new PlayerSkillCost();
                        playerSkillCost.Type = costType;
                        playerSkillCost.Value = costValue;
                        slotUnlockCost.Cost.Add(playerSkillCost);
                    }
                }
                slotUnlockCost.UnlockLevel = teldeZa_Row_Data.getCol(6).getValueInt();
                slotUnlockCost.IsForget = teldeZa_Row_Data.getCol(7).getValueInt();
                SlotUnclockCostList.Add(slotUnlockCost);
            }
            return true;
        }

        private bool InitSkill()
        {
            TELDEZATable playerSkillTable = ZDataManager.Instance.GetPlayerSkillTable();
            for (int i = 0; i < playerSkillTable.getRowCount(); ++i)
            {
                TELDEZA_Row_Data teldeZa_Row_Data = playerSkillTable.getDataByRow(i);
                Entity.BattleLogic.PlayerSkill playerSkill = new Entity.BattleLogic.PlayerSkill();
                playerSkill.Id = teldeZa_Row_Data.getCol(0).getValueInt();
                playerSkill.Type = teldeZa_Row_Data.getCol(1).getValueInt();
                playerSkill.Level = teldeZa_Row_Data.getCol(2).getValueInt();
                playerSkill.PreSkill = teldeZa_Row_Data.getCol(3).getValueInt();
                playerSkill.BMI = teldeZa_Row_Data.getCol(16).getValueInt();
                playerSkill.BMIMin = teldeZa_Row_Data.getCol(17).getValueInt();
                playerSkill.BMIMax = teldeZa_Row_Data.getCol(18).getValueInt();
                playerSkill.CouldLearnSlot = teldeZa_Row_Data.getCol(25).getValueInt();
                // Up to four triples of index, add value and limit: j = 0 reads columns 4 to 6,
                // and j = 3 reads columns 13 to 15. An index of 0 or less leaves that triple out.
                for (int j = 0; j < 4; ++j)
                {
                    int attrIndex = teldeZa_Row_Data.getCol(4 + j * 3).getValueInt();
                    if (attrIndex > 0)
                    {
                        Entity.BattleLogic.PlayerSkillAttr playerAttr = new Entity.BattleLogic.PlayerSkillAttr();
                        playerAttr.AttrIndex = attrIndex;
                        playerAttr.AddValue = teldeZa_Row_Data.getCol(5 + j * 3).getValueInt();
                        playerAttr.Limit = teldeZa_Row_Data.getCol(6 + j * 3).getValueInt();
                        playerSkill.PlayerSkillList.Add(playerAttr);
                    }
                }
                // A repeated id logs and aborts the whole load; it does not overwrite the first
                // entry.
                if (DicAllSkill.ContainsKey(playerSkill.Id))
                {
                    GameLogHelper.Instance.AddLog("PlayerSkillManager Init Fail, Id:" + playerSkill.Id + " repeat");
                    return false;
                }
                DicAllSkill.Add(playerSkill.Id, playerSkill);
            }
            return true;
        }

        public bool GetSkillById(int id, out Entity.BattleLogic.PlayerSkill skill)
        {
            return DicAllSkill.TryGetValue(id, out skill);
        }

        /// <summary>
        /// skills is always a new dictionary, even when false is returned; true means at least one
        /// special attribute was added.
        /// </summary>
        public bool GetPlayerSpecialSkill(Player player, out Dictionary<int,int> skills)
        {
            skills = new Dictionary<int, int>();
            bool ret = false;
            for (int i = MinSlotId; i <= MaxSlotId; ++i)
            {
                var skillId = player.GetAttribute(SkillAttrIndex[i - 1]);
                Entity.BattleLogic.PlayerSkill skill;
                // Ids 0 and 1 mean the slot holds no skill, and an id missing from the dictionary
                // is skipped in the same way.
                if (skillId == 1 || skillId == 0
                    || !GetSkillById(skillId, out skill))
                {
                    continue;
                }
                foreach (var skillAttr in skill.PlayerSkillList  )
                {
                    // Only indexes strictly above 1000 count, so 1000 itself is treated as an
                    // ordinary attribute.
                    if (skillAttr.AttrIndex <= SpecialSkillMinId)
                    {
                        continue;
                    }
                    // When two attributes share a special index, the first one read wins and later
                    // ones are only logged: slot 1 giving 1001 → 5 and slot 2 giving 1001 → 7
                    // yields {1001: 5}.
                    if (!skills.ContainsKey(skillAttr.AttrIndex))
                    {
                        skills.Add(skillAttr.AttrIndex, skillAttr.AddValue);
                        ret = true;
                    }
                    else
                    {
                        GameLogHelper.Instance.AddLog(string.Format("SpecialSkill {0} Reapeat", skillAttr.AttrIndex));
                    }
                }
            }
            return ret;
        }
    }
}
