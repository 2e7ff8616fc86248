using System.Collections.Generic;

namespace BattleLogic
{
    /// <summary>
    /// 一队的技术统计：每人一行，另有全队合计
    /// </summary>
    public class TeamBoxScore
    {
        public List<BoxScorePerson> lstPerson = new List<BoxScorePerson>();
        public BoxScorePerson TeamBox = new BoxScorePerson(0);

        public BoxScorePerson GetPerson(long roleID)
        {
            BoxScorePerson person = lstPerson.Find(p => p.RoleID == roleID);
            if (person == null)
            {
                person = new BoxScorePerson(roleID);
                lstPerson.Add(person);
            }
            return person;
        }
    }
}
