/*
 * Holds one team's lineup and tactical settings for the battle logic, with players stored as long
 * ids in fixed-size slot arrays. Clone makes an independent copy by shallow-cloning and then
 * copying the player list and every array. Clear resets the same object in place by taking fresh
 * collections from a new instance. GetUserSetDefenders gathers the non-zero ids from the two
 * defender slot arrays into a set.
 */
using System.Collections.Generic;

namespace Entity.BattleLogic
{
    /// <summary>
    /// 球队阵容（球员Id为0表示空位）
    /// </summary>
    [System.Serializable]
    public class Roster
    {
        public List<long> AllPlayers = new List<long>();        //所有球员
        public long[] Starters = new long[5];                   //先发
        public long[] BenchPlayers = new long[5];               //替补
        public long[] MaxAbilityPlayers = new long[5];          //能力最强的五人
        public int Strategy;                                    //策略
        public bool CrutchTimeStrategy;                         //关键时刻策略
        public int TacOff;                                      //进攻战术，0为不指定
        public int TacDef;                                      //防守战术，0为不指定
        public int[] StaminaPer = new int[5];                   //上场时间，0为取默认值
        public int IgnoreFoul;                                  //1为不理会犯规
        public int IgnoreGarbageTime;                           //1为不理会垃圾时间
        public int[] DefencePos = new int[5];                   //先发各人的防守位置
        public int Morale;                                      //士气
        public long[] PaintProtector = new long[2];             //护框者
        public long[] PerimeterDefender = new long[2];          //外线防守者
        public long[] PaintAttacker = new long[2];              //内线进攻者
        public long[] PerimeterAttacker = new long[2];          //外线进攻者
        public byte DefenceType;                                //防守方式

        /// <summary>
        /// 深拷贝，副本与原阵容互不影响
        /// </summary>
        public Roster Clone()
        {
            // MemberwiseClone copies the value fields such as Strategy, Morale and DefenceType,
            // but the list and arrays would still be shared with the original, so each is replaced
            // by a copy below; a new collection field left out here would be shared between the
            // two rosters.
            Roster roster = (Roster)MemberwiseClone();
            roster.AllPlayers = new List<long>(AllPlayers);
            roster.Starters = (long[])Starters.Clone();
            roster.BenchPlayers = (long[])BenchPlayers.Clone();
            roster.MaxAbilityPlayers = (long[])MaxAbilityPlayers.Clone();
            roster.StaminaPer = (int[])StaminaPer.Clone();
            roster.DefencePos = (int[])DefencePos.Clone();
            roster.PaintProtector = (long[])PaintProtector.Clone();
            roster.PerimeterDefender = (long[])PerimeterDefender.Clone();
            roster.PaintAttacker = (long[])PaintAttacker.Clone();
            roster.PerimeterAttacker = (long[])PerimeterAttacker.Clone();
            return roster;
        }

        /// <summary>
        /// 清空为新阵容
        /// </summary>
        public void Clear()
        {
            // A fresh Roster supplies new zero-filled collections at their initializer lengths
            // (five per lineup array, two per role array), so arrays handed out earlier are
            // swapped out rather than wiped; value fields are reset by hand, and a new field needs
            // a line here too.
            Roster empty = new Roster();
            AllPlayers = empty.AllPlayers;
            Starters = empty.Starters;
            BenchPlayers = empty.BenchPlayers;
            MaxAbilityPlayers = empty.MaxAbilityPlayers;
            Strategy = 0;
            CrutchTimeStrategy = false;
            TacOff = 0;
            TacDef = 0;
            StaminaPer = empty.StaminaPer;
            IgnoreFoul = 0;
            IgnoreGarbageTime = 0;
            DefencePos = empty.DefencePos;
            Morale = 0;
            PaintProtector = empty.PaintProtector;
            PerimeterDefender = empty.PerimeterDefender;
            PaintAttacker = empty.PaintAttacker;
            PerimeterAttacker = empty.PerimeterAttacker;
            DefenceType = 0;
        }

        public void ClearMaxAbilityPlayers()
        {
            // Zeroes the existing array in place instead of swapping it as Clear does, so anyone
            // holding this same array sees the slots become empty.
            System.Array.Clear(MaxAbilityPlayers, 0, MaxAbilityPlayers.Length);
        }

        /// <summary>
        /// 玩家指定的防守者（护框者与外线防守者）
        /// </summary>
        public HashSet<long> GetUserSetDefenders()
        {
            // A set drops duplicates: with PaintProtector {7, 0} and PerimeterDefender {7, 3} the
            // result is {7, 3}, and if every slot is 0 the set is empty.
            HashSet<long> defenders = new HashSet<long>();
            foreach (long id in PaintProtector)
            {
                if (id != 0)
                {
                    defenders.Add(id);
                }
            }
            foreach (long id in PerimeterDefender)
            {
                if (id != 0)
                {
                    defenders.Add(id);
                }
            }
            return defenders;
        }
    }
}
