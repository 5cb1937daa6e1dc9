/*
 * Exposes the MarketHasWarrant columns of a query result as typed, read-only properties. Each one
 * passes its fixed column name to an rsQuery getter.
 */
using System;
using System.Data;
using System.Web;
using System.Security.Cryptography;
using System.Xml.Serialization;
using System.Web.Script.Serialization;
using Newtonsoft.Json;

using SysBaseLibs;
using SysSecLibs;

namespace SysDataLibs.TableClass
{
	#region MarketHasWarrant_Qry

	public class MarketHasWarrant_Qry : rsQuery 
    {
        public long ID
        {
            get { return base.GetInt("ID"); }
        }
        public string MarketID
        {
            get { return base.GetString("MarketID"); }
        }
        /// <summary>
        /// The validity dates come back as DateTime through GetDateTime, while the info class keeps
        /// them as strings.
        /// </summary>
        public DateTime ValidEndTime
        {
            get { return base.GetDateTime("ValidEndTime"); }
        }
        public DateTime ValidStartTime
        {
            get { return base.GetDateTime("ValidStartTime"); }
        }
        public string WarrantNumber
        {
            get { return base.GetString("WarrantNumber"); }
        }
        /// <summary>
        /// WarrantStyle is read as a bool here. MarketHasWarrant_info holds the same column as text
        /// and writes it as a quoted literal.
        /// </summary>
        public bool WarrantStyle
        {
            get { return base.GetBool("WarrantStyle"); }
        }
        public long WarrantTypeID
        {
            get { return base.GetInt("WarrantTypeID"); }
        }
	}

	#endregion
}
