/*
 * Lists the club's income and spending items; Earning comes before the income entries and Expend
 * before the spending entries, so member order groups the two kinds.
 */
namespace Entity
{
    /// <summary>
    /// 俱乐部收入与支出项
    /// </summary>
    public enum EEarningAndExpend
    {
        Earning,
        TicketSell,
        Sponsorship,
        TouramentBonus,
        TransferEarn,
        CommoditySales,
        OtherEarning,
        LuxuryShare,
        BusinessActivities,
        Expend,
        PlayerSalary,
        LuxuryTax,
        StaffSalary,
        ScoutSalary,
        TransferExpend,
        ArenaBuild,
        OtherExpend
    }
}
