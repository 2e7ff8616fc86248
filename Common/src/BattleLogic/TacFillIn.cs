/*
 * After a shot, resets the shooting team's opponents to their positional defence; a null shooter
 * does nothing.
 */
namespace BattleLogic
{
    /// <summary>
    /// 投篮后补防：防守方恢复原来的对位
    /// </summary>
    public class TacFillIn : TacBase
    {
        public TacFillIn(GameInfo gameInfo, string source) : base(gameInfo, source)
        {
        }

        public void ChooseDefAgain(Player shooter)
        {
            if (shooter != null)
            {
                gameInfo.GetAnotherTeam(shooter.OwnerTeam).ResetPosDef();
            }
        }
    }
}
