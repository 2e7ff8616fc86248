/*
 * Holds the role definitions of one positional play, one entry per role.
 */
using System.Collections.Generic;

namespace BattleLogic
{
    /// <summary>
    /// 阵地战术的角色（positional_attacks_role表）
    /// </summary>
    public class PosAtkRoleEntity
    {
        public List<PositionalAttackOneStep> Roles = new List<PositionalAttackOneStep>();
    }
}
