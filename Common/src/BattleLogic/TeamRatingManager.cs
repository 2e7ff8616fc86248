/*
 * Computes seven team ratings. Each is the average of one attribute group over the on-court
 * players, multiplied by 100 before the integer division.
 */
using Entity;

namespace BattleLogic
{
    /// <summary>
    /// 球队七项战术评分（×100），由场上球员属性的平均得出
    /// </summary>
    public class TeamRatingManager
    {
        /// <summary>
        /// Row i feeds LstScore[i], so reordering the rows reorders the ratings.
        /// </summary>
        private static readonly PlayerAttribute[][] RatingAttrs =
        {
            new[] { PlayerAttribute.Passing, PlayerAttribute.Handing, PlayerAttribute.ShotIQ },
            new[] { PlayerAttribute.InsideShot, PlayerAttribute.Strength },
            new[] { PlayerAttribute.JumpShot2, PlayerAttribute.JumpShot3 },
            new[] { PlayerAttribute.Speed, PlayerAttribute.FastBreak },
            new[] { PlayerAttribute.InsideDef, PlayerAttribute.Block },
            new[] { PlayerAttribute.OutsideDef, PlayerAttribute.Steal },
            new[] { PlayerAttribute.Rebounding, PlayerAttribute.BoxOut },
        };

        public TeamRatingEntity GetCurTeamRating(Team team)
        {
            TeamRatingEntity rating = new TeamRatingEntity();
            for (int i = 0; i < RatingAttrs.Length; ++i)
            {
                int sum = 0;
                for (int j = 0; j < team.PlayerCount; ++j)
                {
                    foreach (PlayerAttribute attr in RatingAttrs[i])
                    {
                        sum += team.Players[j].GetAttribute(attr);
                    }
                }
                // Example: two players with InsideShot/Strength of 60/70 and 80/90 sum to 300,
                // giving 300 × 100 / 4 = 7500. An empty court gives 0.
                rating.LstScore[i] = team.PlayerCount == 0 ? 0 : sum * 100 / (team.PlayerCount * RatingAttrs[i].Length);
            }
            return rating;
        }
    }
}
