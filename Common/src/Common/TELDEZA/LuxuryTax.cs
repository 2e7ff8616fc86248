/*
 * Field positions for the luxury_tax_level and luxury_tax_rate tables, with Id at 0.
 */
namespace Common.TELDEZA
{
	public enum luxury_tax_levelFields
	{
		Id = 0,
		Tax_rate_para = 1,
		Salary_level = 2,
		Minimun_tax = 3,
	}
	
	public enum luxury_tax_rateFields
	{
		Id = 0,
		Tax_rate = 1,
	}
	
	
}
