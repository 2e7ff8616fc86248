/*
 * Sends a player to a given point or, when none is given, to his preset spot. Attackers use their
 * own attack field's attacking spots; defenders use the defending spots of the field the other
 * team attacks.
 */
namespace BattleLogic
{
    /// <summary>
    /// 落位：攻方到各自位置的进攻落位点，守方到对位者与篮筐之间
    /// </summary>
    public class TacLuowei : TacBase
    {
        public TacLuowei(GameInfo gameInfo, string source) : base(gameInfo, source)
        {
        }

        public Position GetPresetPos(Player player)
        {
            if (player.OwnerTeam == gameInfo.AttackTeam)
            {
                int zoneId;
                // The zone id is discarded; only the position matters.
                return player.OwnerTeam.AttackField.GetAtkPresetPosition(gameInfo, player, gameInfo.RandomNext(), out zoneId);
            }
            return gameInfo.GetAnotherTeam(player.OwnerTeam).AttackField.GetDefPresetPosition(player, gameInfo.RandomNext());
        }

        /// <summary>
        /// 走到target（null为落位点）
        /// </summary>
        public void Do(Player player, Position target)
        {
            int speedLevel = SpeedManager.Instance.GetSpeedNormal(player, gameInfo.RandomSpeed());
            player.SetCurrentTask(GetMoveTask(player, target ?? GetPresetPos(player), TaskType.PlayerMoveTo, speedLevel), true);
        }
    }
}
