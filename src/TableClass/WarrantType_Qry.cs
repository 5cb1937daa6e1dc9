/*
 * Typed, read-only view over a WarrantType query result. Each property passes its column name to
 * an inherited rsQuery getter and returns the value as Int64 or String.
 */
using System;
using System.Data.SqlClient;
using SysBaseLibs;
using System.Web.Script.Serialization;

namespace SysDataLibs.TableClass
{
    /// <summary>
    /// 定义证件与名称关系 Query类
    /// </summary>
    public class WarrantType_Qry: rsQuery
    {
        /// <summary>
        /// Flag
        /// </summary>
        public Int64 Flag
        {
            // Flag, IsLock and WarrantTypeID are read as Int64 through GetInt; only Name uses
            // GetString.
            get { return GetInt("Flag"); }
        }

        /// <summary>
        /// IsLock
        /// </summary>
        public Int64 IsLock
        {
            get { return GetInt("IsLock"); }
        }

        /// <summary>
        /// Name
        /// </summary>
        public String Name
        {
            get { return GetString("Name"); }
        }

        /// <summary>
        /// WarrantTypeID
        /// </summary>
        public Int64 WarrantTypeID
        {
            get { return GetInt("WarrantTypeID"); }
        }
    }
}
