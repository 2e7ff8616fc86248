/*
 * Holds a server id, server class and URL.
 */
namespace Entity.DBEntity
{
	public class DBLeagueInfo
	{
		public int ServerId;

		public int ServerClass;

		public string Url = string.Empty;
	}
}
