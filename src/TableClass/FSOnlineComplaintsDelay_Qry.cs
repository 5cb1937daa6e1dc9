/*
 * Typed read-only view over an rsQuery result for complaint delay requests, with each property
 * reading one column of the current row by name. FSOnlineComplaintsDelay_info holds the same
 * columns as editable strings and builds the SQL that writes them.
 */
using System;
using System.Data.SqlTypes;
using SysBaseLibs;

namespace SysDataLibs.TableClass
{
    public class FSOnlineComplaintsDelay_Qry : rsQuery
    {
        public String ApplyPeople { get { return GetString("ApplyPeople"); } }
        public String ApplyReason { get { return GetString("ApplyReason"); } }
        public String BackContent { get { return GetString("BackContent"); } }
        public String BackPeople { get { return GetString("BackPeople"); } }
        /// <summary>
        /// DelayCount and IsAgree come back as Int64 here, while the _info class keeps them as
        /// text.
        /// </summary>
        public Int64 DelayCount { get { return GetInt("DelayCount"); } }
        public DateTime DelayDate { get { return GetDateTime("DelayDate"); } }
        public String DelayID { get { return GetString("DelayID"); } }
        public Int64 IsAgree { get { return GetInt("IsAgree"); } }
        public String OnlineComplaintsID { get { return GetString("OnlineComplaintsID"); } }
        public DateTime UpdateTime { get { return GetDateTime("UpdateTime"); } }
    }
}
