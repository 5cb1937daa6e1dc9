/*
 * Exposes the columns of a Sys_AttachTables result as typed read-only properties on an rsQuery.
 * Each getter passes its column name to a base reader on every access instead of caching, so
 * values follow whatever row the query is positioned on.
 */
using System;
using SysBaseLibs;

namespace SysDataLibs.TableClass
{
    public class Sys_AttachTables_Qry : rsQuery
    {
        public string Actiion
        {
            get
            {
                return GetString("Actiion");
            }
        }
        public DateTime ActionTime
        {
            get
            {
                return GetDateTime("ActionTime");
            }
        }
        /// <summary>
        /// Read through GetInt yet declared Int64, so GetInt's result is converted implicitly on
        /// return.
        /// </summary>
        public Int64 ActionTimes
        {
            get
            {
                return GetInt("ActionTimes");
            }
        }
        public string ColumnId
        {
            get
            {
                return GetString("ColumnId");
            }
        }
        public string SourceKey
        {
            get
            {
                return GetString("SourceKey");
            }
        }
        public string TableId
        {
            get
            {
                return GetString("TableId");
            }
        }
        public string UserID
        {
            get
            {
                return GetString("UserID");
            }
        }
    }
}
