/*
 * Carries one MarketHasWarrant record as strings and turns it into SQL text or an XML node. A
 * record starts empty, is copied from a DataRow, or is loaded by ID through a DBConnSql query; the
 * last two paths end in CreateTableInfo. After the properties are edited, InsertSql, UpdateSql and
 * DeleteSql build statements from the current field values, and DataXMLNode exports the same
 * values. The SQL methods only return strings; running them is up to the caller.
 */
using System;
using System.Data;
using System.Globalization;
using System.Web;
using System.Security.Cryptography;
using System.Xml.Serialization;
using System.Web.Script.Serialization;
using Newtonsoft.Json;

using SysBaseLibs;
using SysSecLibs;

namespace SysDataLibs.TableClass
{
	#region MarketHasWarrant_info
	/// <summary>
	/// 市场与牌证表信息类
	/// </summary>
	public class MarketHasWarrant_info: ITableInfo
	{
        #region 属性
        /// <summary>
        /// Each column gets a name constant, a backing field that starts as an empty string, and a
        /// property. CreateTableInfo and DataXMLNode both use the constants, so each column name is
        /// written only once.
        /// </summary>
        public const string cID = "ID";
        private string _ID = "";
        public string ID
        {
            get { return _ID; }
            set { _ID = value; }
        }
        public const string cMarketID = "MarketID";
        private string _MarketID = "";
        public string MarketID
        {
            get { return _MarketID; }
            set { _MarketID = value; }
        }
        public const string cValidEndTime = "ValidEndTime";
        private string _ValidEndTime = "";
        public string ValidEndTime
        {
            get { return _ValidEndTime; }
            set { _ValidEndTime = value; }
        }
        public const string cValidStartTime = "ValidStartTime";
        private string _ValidStartTime = "";
        public string ValidStartTime
        {
            get { return _ValidStartTime; }
            set { _ValidStartTime = value; }
        }
        public const string cWarrantNumber = "WarrantNumber";
        private string _WarrantNumber = "";
        public string WarrantNumber
        {
            get { return _WarrantNumber; }
            set { _WarrantNumber = value; }
        }
        public const string cWarrantStyle = "WarrantStyle";
        private string _WarrantStyle = "";
        public string WarrantStyle
        {
            get { return _WarrantStyle; }
            set { _WarrantStyle = value; }
        }
        public const string cWarrantTypeID = "WarrantTypeID";
        private string _WarrantTypeID = "";
        public string WarrantTypeID
        {
            get { return _WarrantTypeID; }
            set { _WarrantTypeID = value; }
        }

        #endregion

        #region 构造
        /// <summary>
        /// 空信息类
        /// </summary>
        public MarketHasWarrant_info(){}

        /// <summary>
        /// 类信息构造
        /// </summary>
        public MarketHasWarrant_info(DataRow poRow)
        {
            CreateTableInfo(poRow);
        }

        /// <summary>
        /// 按数据行创建信息
        /// </summary>
        public void CreateTableInfo(DataRow poRow)
        {
             // Reads every column by its name constant. The DataRow indexer throws if a column is
             // absent, so the row must contain all seven columns. UtilStr.StrFromObj turns each
             // cell into the string stored in the field.
             _ID = UtilStr.StrFromObj(poRow[cID]);
             _MarketID = UtilStr.StrFromObj(poRow[cMarketID]);
             _ValidEndTime = UtilStr.StrFromObj(poRow[cValidEndTime]);
             _ValidStartTime = UtilStr.StrFromObj(poRow[cValidStartTime]);
             _WarrantNumber = UtilStr.StrFromObj(poRow[cWarrantNumber]);
             _WarrantStyle = UtilStr.StrFromObj(poRow[cWarrantStyle]);
             _WarrantTypeID = UtilStr.StrFromObj(poRow[cWarrantTypeID]);
        }

        /// <summary>
        /// 按Key创建信信息
        /// </summary>
        public MarketHasWarrant_info(string pcID, DBConnSql poDBConn){
            // pcID must not be null, because Trim is called on it. A blank ID or a null connection
            // skips the lookup and leaves every field as an empty string.
            if(pcID.Trim().Length>0 && poDBConn!=null){
                // Here the ID is compared as quoted text, with single quotes doubled by SqlText.
                // UpdateSql and DeleteSql instead pass the same ID through SqlNumber.
                string lcSql = "select * from MarketHasWarrant where ID='" +   SqlText(pcID) + "'";
                rsQuery loQry = poDBConn.OpenQuery(lcSql); 
                // Fields are filled only from an opened query with exactly one row. No match or
                // several matches leave the object empty, and no error is raised.
                if(loQry!=null && loQry.IsOpened && loQry.RecCount ==1){
                    loQry.MoveFirst();
                    CreateTableInfo(loQry.CurrentRow);
                }
            }
        }        
        #endregion
        
        #region 数据
        /// <summary>
        /// ScriptIgnore keeps JavaScriptSerializer from emitting this property when the object is
        /// serialized.
        /// </summary>
        [ScriptIgnore()]
        public rsXmlNode DataXMLNode
		{
			get
			{
                // Builds a MarketHasWarrantRecord element whose children are named by the column
                // constants and ordered as the properties are. A new tree is created on every
                // read.
                rsXmlNode loResult = new rsXmlNode("MarketHasWarrantRecord", "");
                rsXmlNode loChild =null;
                
                loChild = new rsXmlNode(cID, ID);loResult.AddChild(loChild);                
                loChild = new rsXmlNode(cMarketID, MarketID);loResult.AddChild(loChild);                
                loChild = new rsXmlNode(cValidEndTime, ValidEndTime);loResult.AddChild(loChild);                
                loChild = new rsXmlNode(cValidStartTime, ValidStartTime);loResult.AddChild(loChild);                
                loChild = new rsXmlNode(cWarrantNumber, WarrantNumber);loResult.AddChild(loChild);                
                loChild = new rsXmlNode(cWarrantStyle, WarrantStyle);loResult.AddChild(loChild);                
                loChild = new rsXmlNode(cWarrantTypeID, WarrantTypeID);loResult.AddChild(loChild);                
                return loResult;
            }
        }
        #endregion
        
        #region SQL生成
        /// <summary>
        /// Doubles every single quote so the value can sit inside a quoted SQL literal; for
        /// example, it's becomes it''s. A null value gives an empty string. The caller adds the
        /// surrounding quotes.
        /// </summary>
        private static string SqlText(string pcValue)
        {
            return pcValue == null ? "" : pcValue.Replace("'", "''");
        }

        /// <summary>
        /// A value that parses as a decimal under the invariant culture is emitted bare, rewritten
        /// with a dot as the decimal mark. Anything else, including an empty string or null, falls
        /// back to a quoted literal. For example, " 42 " gives 42 and "1e3" gives 1000. "1,5" fails
        /// because Float allows no group separators, so it gives '1,5'. An empty string gives ''.
        /// </summary>
        private static string SqlNumber(string pcValue)
        {
            decimal lnValue;
            if (pcValue != null && decimal.TryParse(pcValue, NumberStyles.Float, CultureInfo.InvariantCulture, out lnValue))
                return lnValue.ToString(CultureInfo.InvariantCulture);
            return "'" + SqlText(pcValue) + "'";
        }

        public string InsertSql()
		{
            // ID is not in the column list, so _ID plays no part in an insert. WarrantTypeID goes
            // through SqlNumber; the other five columns are written as quoted text.
            string lcResult = " insert into MarketHasWarrant "+
            " (MarketID,ValidEndTime,ValidStartTime,WarrantNumber,WarrantStyle,WarrantTypeID)"+
            " values ('" + SqlText(_MarketID) + "','" + SqlText(_ValidEndTime) + "','" + SqlText(_ValidStartTime) + "','" + SqlText(_WarrantNumber) + "','" + SqlText(_WarrantStyle) + "'," + SqlNumber(_WarrantTypeID) + ") ";
                
			return lcResult;
		}

        public string UpdateSql()
        {
            // Rewrites every non-key column from the current fields and finds the row by ID. An
            // empty _ID becomes ID='' through the SqlNumber fallback, so it matches no numeric
            // key.
            string lcResult = " update MarketHasWarrant "+
            " set MarketID='" + SqlText(_MarketID) + "',ValidEndTime='" + SqlText(_ValidEndTime) + "',ValidStartTime='" + SqlText(_ValidStartTime) + "',WarrantNumber='" + SqlText(_WarrantNumber) + "',WarrantStyle='" + SqlText(_WarrantStyle) + "',WarrantTypeID=" + SqlNumber(_WarrantTypeID) + "  where  ID=" + SqlNumber(_ID) ;
                
            return lcResult;
        }

        public string DeleteSql()
        {
            // Uses the same key rule as UpdateSql: a numeric ID is written bare, anything else as
            // a quoted string.
            string lcResult = "Delete MarketHasWarrant where ID=" + SqlNumber(_ID);
            return lcResult;
        }

        #endregion
	}
	#endregion
}
