/*
 * Keeps one box score row per player, created on first lookup, plus a team total row, and copies
 * them into a match record.
 */
using System.Collections.Generic;
using Entity.DBEntity;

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
            // Linear search by RoleID; an unknown id appends a new row.
            BoxScorePerson person = lstPerson.Find(p => p.RoleID == roleID);
            if (person == null)
            {
                person = new BoxScorePerson(roleID);
                lstPerson.Add(person);
            }
            return person;
        }

        /// <summary>
        /// 写入比赛记录（覆盖原有内容）：每人一行与全队合计，各取前22项
        /// </summary>
        public void SaveToDBMatch(MatchRecordTeam record)
        {
            // Existing record rows are discarded first, so repeated saves do not duplicate
            // players.
            record.LstPerson.Clear();
            foreach (BoxScorePerson person in lstPerson)
            {
                record.LstPerson.Add(ToRecord(person));
            }
            record.TeamBox = ToRecord(TeamBox);
        }

        private static MatchRecordPerson ToRecord(BoxScorePerson person)
        {
            MatchRecordPerson record = new MatchRecordPerson { RoleID = person.RoleID, Name = person.Name };
            // Copies as many scores as SzScore holds, so lstScore must have at least that many
            // entries.
            for (int i = 0; i < record.SzScore.Length; ++i)
            {
                record.SzScore[i] = person.lstScore[i];
            }
            return record;
        }
    }
}
