/*
 * Positions 0-31 of the recharge fields. The first is spelled ID.
 */
namespace Common.TELDEZA
{
	public enum rechargeFields
	{
		ID = 0,
		ShowID = 1,
		ProductID = 2,
		RechargeType = 3,
		Key_Name = 4,
		Icon = 5,
		USD = 6,
		DiamondBasic = 7,
		DiamondGiving = 8,
		MoneyBasic = 9,
		MoneyGiving = 10,
		LimitTimes = 11,
		LimitCycle = 12,
		GiveTimes = 13,
		GiveCycle = 14,
		/// <summary>
		/// The Limit fields at 15-18 repeat the Diamond and Money Basic/Giving layout of 7-10.
		/// </summary>
		LimitDiamondBasic = 15,
		LimitDiamondGiving = 16,
		LimitMoneyBasic = 17,
		LimitMoneyGiving = 18,
		Valid = 19,
		OpenTimeShow = 20,
		CloseTimeShow = 21,
		OpenTime = 22,
		CloseTime = 23,
		Platform = 24,
		PriceLevel = 25,
		Para1 = 26,
		Para2 = 27,
		Para3 = 28,
		Para4 = 29,
		LogUSD = 30,
		Reward_inviter = 31,
	}

    
}
