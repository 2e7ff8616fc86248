/*
 * Counts matches per begin time and server, with a composite key that combines the two.
 */
using System.Collections.Generic;

namespace Entity.DBEntity
{
    public class MatchBeginTimeCount
    {
        public MatchBeginTimeCount()
        {
            count = 0;
        }

        public long key;      //set __id  beginTimeInSecond*10000  +     match_server为服务器编号

        public long _id { get; set; }
        public long begin_time_pass_second { get; set; }    //球队开赛时间据1970.1.1的秒数
        public int match_server { get; set; }               //server编号 1~10000
        public int count { get; set; }

        public static long GetKey(long begin_time_pass_second,int match_server)
        {
            // Packs seconds and server number into one long, so 1000 seconds on server 7 gives
            // 1000*10000+7 = 10000007.
            return begin_time_pass_second*10000 + match_server;
        }

        public static List<MatchBeginTimeCount> ConvertToListFromDic(Dictionary<long,MatchBeginTimeCount> dic)
        {
            // A null dictionary gives null rather than an empty list; otherwise the values come
            // out in the dictionary's key enumeration order.
            if (dic == null)
            {
                return null;
            }

            List<MatchBeginTimeCount> lst = new List<MatchBeginTimeCount>();
            foreach (long i in dic.Keys)
            {
                lst.Add(dic[i]);
            }

            return lst;
        }

        public override bool Equals(object obj)
        {
            // Equality and hashing use only match_server, so two counts for different begin times
            // on the same server compare equal.
            MatchBeginTimeCount tmp = obj as MatchBeginTimeCount;
            if (tmp == null)
            {
                return false;
            }
            if (tmp.match_server == match_server)
            {
                return true;
            }
            return false;
        }

        public override int GetHashCode()
        {
            return match_server.GetHashCode();
        }
    }
}
