/*
 * Gives typed, read-only access to the columns of the current row of an rsQuery result, with each
 * property calling the matching base getter with its column name. Nothing is cached, so every read
 * goes back to whatever row the query is on. Each name used here must match a column in the result
 * set.
 */
using System;
using System.Data.SqlClient;

using SysBaseLibs;

namespace SysDataLibs.TableClass
{
    public class SysRegisters_Qry : rsQuery
    {
        #region 字段索引
        /// <summary>
        /// Read as a bool through GetBool, whereas SysRegisters_info keeps this same column as a
        /// raw string such as 'Y'.
        /// </summary>
        public bool IsAudit
        {
            get { return GetBool("IsAudit"); }
        }

        public string LinkTel
        {
            get { return GetString("LinkTel"); }
        }

        public string MarketID
        {
            get { return GetString("MarketID"); }
        }

        public string MarketName
        {
            get { return GetString("MarketName"); }
        }

        public string Password
        {
            get { return GetString("Password"); }
        }

        public string RegionID
        {
            get { return GetString("RegionID"); }
        }

        public string RegionName
        {
            get { return GetString("RegionName"); }
        }

        /// <summary>
        /// Dates come back as DateTime here, while SysRegisters_info carries them as plain strings.
        /// </summary>
        public DateTime RegisterDate
        {
            get { return GetDateTime("RegisterDate"); }
        }

        public string RegisterID
        {
            get { return GetString("RegisterID"); }
        }

        public string RegisterIP
        {
            get { return GetString("RegisterIP"); }
        }

        public string SystemID
        {
            get { return GetString("SystemID"); }
        }

        public string UserCode
        {
            get { return GetString("UserCode"); }
        }

        public string UserName
        {
            get { return GetString("UserName"); }
        }

        public DateTime ValidEndTime
        {
            get { return GetDateTime("ValidEndTime"); }
        }

        public DateTime ValidStartTime
        {
            get { return GetDateTime("ValidStartTime"); }
        }

        public string WarrantNumber
        {
            get { return GetString("WarrantNumber"); }
        }
        #endregion
    }
}
