/*
 * Extends Roster with a team's chemistry and current morale values.
 */
namespace Entity.BattleLogic
{
    [System.Serializable]
    public class RosterEx : Roster
    {
        public int ChemicalReaction;        //化学反应
        public int CurMorale;               //当前士气
    }
}
