/*
 * Exposes the columns of a market operator query result as typed read-only properties on top of
 * rsQuery. Each getter reads the named column of whatever row the query is positioned on, and
 * nothing is cached in this class, so the values follow the query's current row. Text columns go
 * through GetString and dates go through GetDateTime. The numeric ID and code columns go through
 * GetInt and are returned as long.
 */
using System;
using SysBaseLibs;

namespace SysDataLibs.TableClass
{
    public class MarketOperators_Qry : rsQuery
    {
        public DateTime BirthDate { get { return GetDateTime("BirthDate"); } }
        public string CellPhone { get { return GetString("CellPhone"); } }
        public long DegreeTypeID { get { return GetInt("DegreeTypeID"); } }
        public DateTime EnterCompanyDate { get { return GetDateTime("EnterCompanyDate"); } }
        /// <summary>
        /// Three contact slots repeat the same four columns, prefixed 1 to 3, so adding a slot
        /// means four more getters with the matching column names.
        /// </summary>
        public string Family1Appellation { get { return GetString("Family1Appellation"); } }
        public string Family1Company { get { return GetString("Family1Company"); } }
        public string Family1Name { get { return GetString("Family1Name"); } }
        public string Family1Residence { get { return GetString("Family1Residence"); } }
        public string Family2Appellation { get { return GetString("Family2Appellation"); } }
        public string Family2Company { get { return GetString("Family2Company"); } }
        public string Family2Name { get { return GetString("Family2Name"); } }
        public string Family2Residence { get { return GetString("Family2Residence"); } }
        public string Family3Appellation { get { return GetString("Family3Appellation"); } }
        public string Family3Company { get { return GetString("Family3Company"); } }
        public string Family3Name { get { return GetString("Family3Name"); } }
        public string Family3Residence { get { return GetString("Family3Residence"); } }
        public long Gender { get { return GetInt("Gender"); } }
        public string HomeAddress { get { return GetString("HomeAddress"); } }
        public string IdCard { get { return GetString("IdCard"); } }
        public string Job { get { return GetString("Job"); } }
        public string MarketID { get { return GetString("MarketID"); } }
        public string Name { get { return GetString("Name"); } }
        public string Notes { get { return GetString("Notes"); } }
        public long OperatorID { get { return GetInt("OperatorID"); } }
        public string Politics { get { return GetString("Politics"); } }
        public string Resume { get { return GetString("Resume"); } }
        public string Tel { get { return GetString("Tel"); } }
        public string Title { get { return GetString("Title"); } }
        public string UserName { get { return GetString("UserName"); } }
        /// <summary>
        /// Adds nothing to the base constructor, so the getters depend entirely on the state
        /// rsQuery holds.
        /// </summary>
        public MarketOperators_Qry()
            : base()
        {

        }
    }
}
