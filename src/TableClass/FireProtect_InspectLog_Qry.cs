/*
 * Typed read-only accessors over an rsQuery result for fire-protection inspection log rows, each
 * reading one named column of the current row. FireProtect_InspectLog_info holds the same columns
 * as strings for editing and SQL generation.
 */
using System;
using System.Data.SqlTypes;
using SysBaseLibs;

namespace SysDataLibs.TableClass
{
    public class FireProtect_InspectLog_Qry : rsQuery
    {
        public String Content { get { return GetString("Content"); } }
        /// <summary>
        /// ID is read as Int64 here, while the _info class keeps it as text.
        /// </summary>
        public Int64 ID { get { return GetInt("ID"); } }
        public String Inspector { get { return GetString("Inspector"); } }
        public DateTime LogDate { get { return GetDateTime("LogDate"); } }
        public String MarketID { get { return GetString("MarketID"); } }
        public String Problem { get { return GetString("Problem"); } }
        public String Result { get { return GetString("Result"); } }
        public DateTime UpdateTime { get { return GetDateTime("UpdateTime"); } }
        public String UserID { get { return GetString("UserID"); } }
    }
}
