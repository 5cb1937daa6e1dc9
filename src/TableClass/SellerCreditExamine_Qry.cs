/*
 * Exposes the columns of a SellerCreditExamine query result as typed read-only properties on an
 * rsQuery subclass. Each getter passes its column name to one of rsQuery's typed readers, so the
 * names must match the selected columns exactly; they are the same strings as the constants in
 * SellerCreditExamine_info. ID, the fifteen scores and SellerID come back as Int64, LogDate and
 * UpdateTime as DateTime, and the rest as strings.
 */
using System;

using SysBaseLibs;

namespace SysDataLibs.TableClass
{
    /// <summary>
    /// Adds no fields or constructors of its own; every value is fetched from the rsQuery base each
    /// time a property is read, and nothing is cached here.
    /// </summary>
    public class SellerCreditExamine_Qry : rsQuery
    {
        public Int64 ID { get { return GetInt("ID"); } }

        public DateTime LogDate { get { return GetDateTime("LogDate"); } }

        public string MarketID { get { return GetString("MarketID"); } }

        public string Notes01 { get { return GetString("Notes01"); } }

        public string Notes02 { get { return GetString("Notes02"); } }

        public string Notes03 { get { return GetString("Notes03"); } }

        public string Notes04 { get { return GetString("Notes04"); } }

        public string Notes05 { get { return GetString("Notes05"); } }

        public string Notes06 { get { return GetString("Notes06"); } }

        public string Notes07 { get { return GetString("Notes07"); } }

        public string Notes08 { get { return GetString("Notes08"); } }

        public string Notes09 { get { return GetString("Notes09"); } }

        public string Notes10 { get { return GetString("Notes10"); } }

        public string Notes11 { get { return GetString("Notes11"); } }

        public string Notes12 { get { return GetString("Notes12"); } }

        public string Notes13 { get { return GetString("Notes13"); } }

        public string Notes14 { get { return GetString("Notes14"); } }

        public string Notes15 { get { return GetString("Notes15"); } }

        /// <summary>
        /// The fifteen scores use GetInt and so are Int64, matching the int column type noted
        /// beside cScore01 to cScore15 in SellerCreditExamine_info.
        /// </summary>
        public Int64 Score01 { get { return GetInt("Score01"); } }

        public Int64 Score02 { get { return GetInt("Score02"); } }

        public Int64 Score03 { get { return GetInt("Score03"); } }

        public Int64 Score04 { get { return GetInt("Score04"); } }

        public Int64 Score05 { get { return GetInt("Score05"); } }

        public Int64 Score06 { get { return GetInt("Score06"); } }

        public Int64 Score07 { get { return GetInt("Score07"); } }

        public Int64 Score08 { get { return GetInt("Score08"); } }

        public Int64 Score09 { get { return GetInt("Score09"); } }

        public Int64 Score10 { get { return GetInt("Score10"); } }

        public Int64 Score11 { get { return GetInt("Score11"); } }

        public Int64 Score12 { get { return GetInt("Score12"); } }

        public Int64 Score13 { get { return GetInt("Score13"); } }

        public Int64 Score14 { get { return GetInt("Score14"); } }

        public Int64 Score15 { get { return GetInt("Score15"); } }

        public Int64 SellerID { get { return GetInt("SellerID"); } }

        public DateTime UpdateTime { get { return GetDateTime("UpdateTime"); } }

        public string UserID { get { return GetString("UserID"); } }
    }
}
