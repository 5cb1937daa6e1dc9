/*
 * Read-only typed accessors over a WeightCheckLog query result, covering the same column names
 * that WeightCheckLog_info maps. Each property hands its column name literal to an inherited
 * rsQuery getter and returns the value as its declared type. AccurateCount, ID, SellerID and
 * TotalCount come back as Int64, LogDate and UpdateTime as DateTime, and the remaining columns as
 * String.
 */
using System;
using System.Data.SqlClient;
using SysBaseLibs;
using System.Web.Script.Serialization;

namespace SysDataLibs.TableClass
{
    /// <summary>
    /// 定义抽检日志表 Query类
    /// </summary>
    public class WeightCheckLog_Qry: rsQuery
    {
        /// <summary>
        /// AccurateCount
        /// </summary>
        public Int64 AccurateCount
        {
            get { return GetInt("AccurateCount"); }
        }

        /// <summary>
        /// Executor
        /// </summary>
        public String Executor
        {
            get { return GetString("Executor"); }
        }

        /// <summary>
        /// FoodName
        /// </summary>
        public String FoodName
        {
            get { return GetString("FoodName"); }
        }

        /// <summary>
        /// ID
        /// </summary>
        public Int64 ID
        {
            get { return GetInt("ID"); }
        }

        /// <summary>
        /// LogDate
        /// </summary>
        public DateTime LogDate
        {
            // LogDate and UpdateTime are read with GetDateTime here, while WeightCheckLog_info
            // keeps the same columns as plain strings.
            get { return GetDateTime("LogDate"); }
        }

        /// <summary>
        /// MarketID
        /// </summary>
        public String MarketID
        {
            // MarketID and UserID are read as String although SellerID is Int64, which matches
            // WeightCheckLog_info quoting them in SQL while writing SellerID through SqlNumber.
            get { return GetString("MarketID"); }
        }

        /// <summary>
        /// Result
        /// </summary>
        public String Result
        {
            get { return GetString("Result"); }
        }

        /// <summary>
        /// SellerID
        /// </summary>
        public Int64 SellerID
        {
            get { return GetInt("SellerID"); }
        }

        /// <summary>
        /// TotalCount
        /// </summary>
        public Int64 TotalCount
        {
            get { return GetInt("TotalCount"); }
        }

        /// <summary>
        /// UpdateTime
        /// </summary>
        public DateTime UpdateTime
        {
            get { return GetDateTime("UpdateTime"); }
        }

        /// <summary>
        /// UserID
        /// </summary>
        public String UserID
        {
            get { return GetString("UserID"); }
        }
    }
}
