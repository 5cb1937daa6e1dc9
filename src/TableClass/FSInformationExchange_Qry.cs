/*
 * Typed read-only accessors over an rsQuery result for information-exchange records. Each property
 * reads one named column of the current row through the inherited GetString, GetInt or
 * GetDateTime, so its value follows wherever the query cursor stands.
 */
using System;
using System.Data.SqlTypes;
using SysBaseLibs;

namespace SysDataLibs.TableClass
{
    public class FSInformationExchange_Qry : rsQuery
    {
        public String InfoContent { get { return GetString("InfoContent"); } }
        public String InfoGuid { get { return GetString("InfoGuid"); } }
        public String InfoTitle { get { return GetString("InfoTitle"); } }
        /// <summary>
        /// Flag-like columns come back as Int64 through GetInt rather than as bool.
        /// </summary>
        public Int64 IsDeleted { get { return GetInt("IsDeleted"); } }
        public Int64 IsFromPlat { get { return GetInt("IsFromPlat"); } }
        public Int64 IsRoot { get { return GetInt("IsRoot"); } }
        public String MsgID { get { return GetString("MsgID"); } }
        public String Recipient { get { return GetString("Recipient"); } }
        public String SendBy { get { return GetString("SendBy"); } }
        public DateTime SendDate { get { return GetDateTime("SendDate"); } }
    }
}
