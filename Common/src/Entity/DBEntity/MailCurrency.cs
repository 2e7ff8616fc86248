/*
 * Amounts a mail grants: game money, diamonds, skill points, invite rewards, a bonus ID and a
 * sponsorship expiry time.
 */
namespace Entity.DBEntity
{
    public class MailCurrency
    {
        public int AddMoney;              //添加的游戏币数量
        public int AddDiamond;            //添加的钻石数量
        public int AddSkillMoney;         //添加的技能点数量
        public long SupporterExpireTime;  //赞助过期时间
        public int AddInviteReward;       //添加的邀请奖励数量
        public int BonusId;               //奖励ID
    }
}
