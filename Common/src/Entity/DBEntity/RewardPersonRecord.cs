using System.Collections.Generic;

namespace Entity.DBEntity
{
    public class RewardPersonRecord
    {
        public int Type;   //1.MVP 2.FinalMVP 3.SixthMan
        /// <summary>
        /// A new record is non-null, but its record field is null until it is assigned.
        /// </summary>
        public PersonRecord PersonRecord = new PersonRecord();
        public List<int> DataRank = new List<int>(); //1.等分排名   2.篮板排名   3.助攻排名  4.抢断排名  5.盖帽排名
    }
}
