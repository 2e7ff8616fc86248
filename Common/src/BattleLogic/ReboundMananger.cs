/*
 * Chooses who gets a rebound by a weighted draw over every player of every team. Nearer and better
 * rebounders weigh more. Init loads the defending and attacking multipliers from the reb3 table,
 * and fails if either row is missing. Until Init succeeds, both multipliers stay at 100.
 */
using System.Collections.Generic;
using Common.Manager;
using Common.TELDEZA;
using Entity;

namespace BattleLogic
{
    /// <summary>
    /// 篮板：按篮板能力与离落点的距离抽取抢到的人；reb3表Id 1为防守方加成、Id 2为进攻方加成（百分数）
    /// </summary>
    public class ReboundMananger : SingletonBase<ReboundMananger>
    {
        private int defRate = 100;
        private int atkRate = 100;

        public override bool Init()
        {
            TELDEZATable table = ZDataManager.Instance.getTable("reb3");
            if (table == null || !table.hasID(1) || !table.hasID(2))
            {
                return false;
            }
            defRate = table.getDataByID(1).getCol((int)reb3Fields.Chance).getValueInt();
            atkRate = table.getDataByID(2).getCol((int)reb3Fields.Chance).getValueInt();
            return true;
        }

        public Player GetRebounder(GameInfo gameInfo, Team shootTeam, Position landing)
        {
            List<Player> players = new List<Player>();
            List<int> weights = new List<int>();
            int sum = 0;
            foreach (Team team in gameInfo.Teams)
            {
                bool isAtk = team == shootTeam;
                for (int i = 0; i < team.PlayerCount; ++i)
                {
                    Player player = team.Players[i];
                    // Attackers add half their OffensiveRebound to Rebounding, and defenders add
                    // half their BoxOut.
                    int ability = player.GetAttribute(PlayerAttribute.Rebounding) + player.GetAttribute(isAtk ? PlayerAttribute.OffensiveRebound : PlayerAttribute.BoxOut) / 2;
                    // The weight falls with distance to the landing point. Ability 100 at rate 100
                    // and 400 cm away gives 100*100*10/(200+200) = 250. At 0 cm it gives 500.
                    int weight = ability * (isAtk ? atkRate : defRate) * 10 / (200 + player.Pos.DistanceActualLength(landing) / 2);
                    players.Add(player);
                    weights.Add(weight);
                    sum += weight;
                }
            }
            // The players and weights lists are filled in the same order, so the picked index maps
            // straight back to a player.
            return players[ProbabilityCalc.GetPosition(weights, gameInfo.RandomNext(0, sum - 1))];
        }
    }
}
