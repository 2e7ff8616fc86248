/*
 * Weighted index picking, used here by the rebound and speed code.
 */
using System.Collections.Generic;

namespace BattleLogic
{
    /// <summary>
    /// 按权重抽取
    /// </summary>
    public static class ProbabilityCalc
    {
        /// <summary>
        /// 按权重取下标：random取[0, 权重和)，落在第i段累计权重内即返回i（权重为0的不会被取到）。
        /// random达到权重和时返回最后一个，列表为空返回-1
        /// </summary>
        public static int GetPosition(List<int> weights, int random)
        {
            int sum = 0;
            for (int i = 0; i < weights.Count; ++i)
            {
                sum += weights[i];
                // Example: weights [2, 0, 3] and random 2 give running sums 2, 2 and 5. The draw
                // is not below 2 at either of the first two steps, so index 2 is returned.
                if (random < sum)
                {
                    return i;
                }
            }
            return weights.Count - 1;
        }
    }
}
