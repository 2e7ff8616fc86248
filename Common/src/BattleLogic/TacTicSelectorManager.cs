/*
 * Singleton that loads three config tables into lookups keyed by tactic id or play number: the
 * weighted positional plays for each tactic, and the roles and ordered steps for each play. Init
 * must succeed before the getters are used. The role and step getters create empty entries for
 * unknown play numbers instead of returning null.
 */
using System.Collections.Generic;
using Common.Manager;
using Common.TELDEZA;

namespace BattleLogic
{
    /// <summary>
    /// 阵地战术选择：进攻战术（tactic_offensive第4-8列为战术1-5的权重）、角色与步骤表
    /// </summary>
    public class TacTicSelectorManager : SingletonBase<TacTicSelectorManager>
    {
        private Dictionary<int, TacticPosAtkEntity> tactics = new Dictionary<int, TacticPosAtkEntity>();
        private Dictionary<int, PosAtkRoleEntity> roles = new Dictionary<int, PosAtkRoleEntity>();
        private Dictionary<int, PosAtkStepList> steps = new Dictionary<int, PosAtkStepList>();

        public override bool Init()
        {
            TELDEZATable tacTable = ZDataManager.Instance.GetTacticOffecnsiveTable();
            TELDEZATable roleTable = ZDataManager.Instance.getTable("positional_attacks_role");
            TELDEZATable stepTable = ZDataManager.Instance.getTable("positional_attacks");
            // If any table is missing, it returns false before clearing, so earlier loaded data
            // stays.
            if (tacTable == null || roleTable == null || stepTable == null)
            {
                return false;
            }
            tactics.Clear();
            roles.Clear();
            steps.Clear();
            for (int i = 0; i < tacTable.getRowCount(); ++i)
            {
                TELDEZA_Row_Data row = tacTable.getDataByRow(i);
                TacticPosAtkEntity entity = new TacticPosAtkEntity();
                for (int play = 1; play <= 5; ++play)
                {
                    // Columns 4 to 8 hold the weights of plays 1 to 5, and only positive ones are
                    // kept. Weights 0,30,0,50,20 give Attack 2,4,5, Weights 30,50,20 and
                    // TotalWeight 100.
                    int weight = row.getCol(3 + play).getValueInt();
                    if (weight > 0)
                    {
                        entity.Weights.Add(weight);
                        entity.Attack.Add(play);
                        entity.TotalWeight += weight;
                    }
                }
                // Keyed by column 0; a repeated id replaces the earlier row.
                tactics[row.getCol(0).getValueInt()] = entity;
            }
            for (int i = 0; i < roleTable.getRowCount(); ++i)
            {
                TELDEZA_Row_Data row = roleTable.getDataByRow(i);
                PositionalAttackOneStep role = new PositionalAttackOneStep();
                role.Role = row.getCol((int)positional_attacks_roleFields.Role).getValueInt();
                role.Skill = row.getCol((int)positional_attacks_roleFields.Skill).getValueInt();
                role.Condition = row.getCol((int)positional_attacks_roleFields.Condition).getValueInt();
                role.Base = row.getCol((int)positional_attacks_roleFields.Base).getValueInt();
                // Roles are grouped by PlayNo in table order.
                GetOrAdd(roles, row.getCol((int)positional_attacks_roleFields.PlayNo).getValueInt()).Roles.Add(role);
            }
            for (int i = 0; i < stepTable.getRowCount(); ++i)
            {
                TELDEZA_Row_Data row = stepTable.getDataByRow(i);
                PosAtkStep step = new PosAtkStep();
                step.Id = row.getCol((int)positional_attacksFields.Id).getValueInt();
                step.Role = row.getCol((int)positional_attacksFields.Role).getValueInt();
                step.PrePlay = row.getCol((int)positional_attacksFields.PrePlay).getValueInt();
                step.FormerPlay = row.getCol((int)positional_attacksFields.FormerPlay).getValueInt();
                step.BehaveType = row.getCol((int)positional_attacksFields.BehaveType).getValueInt();
                step.StartPos = row.getCol((int)positional_attacksFields.OffBallStart).getValueInt();
                step.Target = row.getCol((int)positional_attacksFields.Target).getValueInt();
                step.ScreenTarget = row.getCol((int)positional_attacksFields.ScreenTarget).getValueInt();
                // WaitingTime is given in milliseconds and stored as frames.
                step.MaxFrame = TimeFrameConverter.ConvertMilliSecondsToFrame(row.getCol((int)positional_attacksFields.WaitingTime).getValueInt());
                PosAtkStepList list = GetOrAdd(steps, row.getCol((int)positional_attacksFields.PlayNo).getValueInt());
                list.LstPosAtk.Add(step);
                // The list keeps every row in table order, while the dictionary keeps only the
                // last step for a repeated Id.
                list.DicPosAtk[step.Id] = step;
            }
            return true;
        }

        /// <summary>
        /// Returns the stored value or inserts and returns a new empty one, so lookups never yield
        /// null but do grow the dictionary.
        /// </summary>
        private static T GetOrAdd<T>(Dictionary<int, T> dic, int key) where T : new()
        {
            T value;
            if (!dic.TryGetValue(key, out value))
            {
                value = new T();
                dic[key] = value;
            }
            return value;
        }

        /// <summary>
        /// 进入阵地战术的概率（万分比）：战术评分（×100）越高越容易，20%到90%
        /// </summary>
        public int GetEnterComplexTacPro(int score)
        {
            // A score of 8000 gives 6000, and 14000 or more hits the 9000 cap; a negative score
            // falls below 2000.
            return System.Math.Min(9000, 2000 + score / 2);
        }

        public TacticPosAtkEntity GetTacticPosAtkEntity(int tacOff)
        {
            TacticPosAtkEntity entity;
            // Unknown ids fall back to tactic 1; if that is also absent, the dictionary lookup
            // throws KeyNotFoundException.
            return tactics.TryGetValue(tacOff, out entity) ? entity : tactics[1];
        }

        public PosAtkRoleEntity GetPosAtkRoleEntity(int playNo)
        {
            return GetOrAdd(roles, playNo);
        }

        public PosAtkStepList GetPosAtkStepList(int playNo)
        {
            return GetOrAdd(steps, playNo);
        }
    }
}
