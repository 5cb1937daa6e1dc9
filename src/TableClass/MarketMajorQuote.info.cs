/*
 * Holds one MarketMajorQuote record with all twelve columns as strings. The record can be filled
 * from a DataRow or looked up by MarketMajorQuoteID, edited, and then turned into insert, update
 * or delete SQL text or an XML node. Both constructors that take data end in CreateTableInfo,
 * which replaces every field. The SQL builders read the current fields, and the choice of
 * SqlNumber or SqlText for a column decides whether its value is written bare or quoted. Nothing
 * here runs the generated SQL.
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
	#region MarketMajorQuote_info
	/// <summary>
	/// 市场主要报价表信息类
	/// </summary>
	public class MarketMajorQuote_info: ITableInfo
	{
        #region 属性
        /// <summary>
        /// Amount and the three quote prices (average, high and low) are the columns written
        /// through SqlNumber. All others are written as quoted text.
        /// </summary>
        public const string cAmount = "Amount";
        private string _Amount = "";
        public string Amount
        {
            get { return _Amount; }
            set { _Amount = value; }
        }
        public const string cMajorGoodsName = "MajorGoodsName";
        private string _MajorGoodsName = "";
        public string MajorGoodsName
        {
            get { return _MajorGoodsName; }
            set { _MajorGoodsName = value; }
        }
        public const string cMarketID = "MarketID";
        private string _MarketID = "";
        public string MarketID
        {
            get { return _MarketID; }
            set { _MarketID = value; }
        }
        /// <summary>
        /// MarketMajorQuoteID is the key here, used in place of an ID column by the lookup
        /// constructor, UpdateSql and DeleteSql. It is left out of the insert column list.
        /// </summary>
        public const string cMarketMajorQuoteID = "MarketMajorQuoteID";
        private string _MarketMajorQuoteID = "";
        public string MarketMajorQuoteID
        {
            get { return _MarketMajorQuoteID; }
            set { _MarketMajorQuoteID = value; }
        }
        public const string cQuoteAverage = "QuoteAverage";
        private string _QuoteAverage = "";
        public string QuoteAverage
        {
            get { return _QuoteAverage; }
            set { _QuoteAverage = value; }
        }
        /// <summary>
        /// QuoteDate and UpdateTime are kept and written as plain text, so their format is whatever
        /// string the caller sets. No date parsing happens in this class.
        /// </summary>
        public const string cQuoteDate = "QuoteDate";
        private string _QuoteDate = "";
        public string QuoteDate
        {
            get { return _QuoteDate; }
            set { _QuoteDate = value; }
        }
        public const string cQuoteHigh = "QuoteHigh";
        private string _QuoteHigh = "";
        public string QuoteHigh
        {
            get { return _QuoteHigh; }
            set { _QuoteHigh = value; }
        }
        public const string cQuoteLow = "QuoteLow";
        private string _QuoteLow = "";
        public string QuoteLow
        {
            get { return _QuoteLow; }
            set { _QuoteLow = value; }
        }
        public const string cUnitID = "UnitID";
        private string _UnitID = "";
        public string UnitID
        {
            get { return _UnitID; }
            set { _UnitID = value; }
        }
        public const string cUpdateTime = "UpdateTime";
        private string _UpdateTime = "";
        public string UpdateTime
        {
            get { return _UpdateTime; }
            set { _UpdateTime = value; }
        }
        public const string cUserID = "UserID";
        private string _UserID = "";
        public string UserID
        {
            get { return _UserID; }
            set { _UserID = value; }
        }
        public const string cVarietyCategoryNo = "VarietyCategoryNo";
        private string _VarietyCategoryNo = "";
        public string VarietyCategoryNo
        {
            get { return _VarietyCategoryNo; }
            set { _VarietyCategoryNo = value; }
        }

        #endregion

        #region 构造
        /// <summary>
        /// 空信息类
        /// </summary>
        public MarketMajorQuote_info(){}

        /// <summary>
        /// 类信息构造
        /// </summary>
        public MarketMajorQuote_info(DataRow poRow)
        {
            // Shares the row mapping with the other constructors through CreateTableInfo.
            CreateTableInfo(poRow);
        }

        /// <summary>
        /// 按数据行创建信息
        /// </summary>
        public void CreateTableInfo(DataRow poRow)
        {
             // Reads all twelve columns by their name constants. The DataRow indexer throws if one
             // is missing, so the row must contain each of them.
             _Amount = UtilStr.StrFromObj(poRow[cAmount]);
             _MajorGoodsName = UtilStr.StrFromObj(poRow[cMajorGoodsName]);
             _MarketID = UtilStr.StrFromObj(poRow[cMarketID]);
             _MarketMajorQuoteID = UtilStr.StrFromObj(poRow[cMarketMajorQuoteID]);
             _QuoteAverage = UtilStr.StrFromObj(poRow[cQuoteAverage]);
             _QuoteDate = UtilStr.StrFromObj(poRow[cQuoteDate]);
             _QuoteHigh = UtilStr.StrFromObj(poRow[cQuoteHigh]);
             _QuoteLow = UtilStr.StrFromObj(poRow[cQuoteLow]);
             _UnitID = UtilStr.StrFromObj(poRow[cUnitID]);
             _UpdateTime = UtilStr.StrFromObj(poRow[cUpdateTime]);
             _UserID = UtilStr.StrFromObj(poRow[cUserID]);
             _VarietyCategoryNo = UtilStr.StrFromObj(poRow[cVarietyCategoryNo]);
        }

        /// <summary>
        /// 按Key创建信信息
        /// </summary>
        public MarketMajorQuote_info(string pcMarketMajorQuoteID, DBConnSql poDBConn){
            // pcMarketMajorQuoteID must not be null, because Trim is called on it. A blank key or
            // a null connection leaves every field as an empty string.
            if(pcMarketMajorQuoteID.Trim().Length>0 && poDBConn!=null){
                // The key is matched as quoted text after SqlText doubles any single quotes, while
                // UpdateSql and DeleteSql pass it through SqlNumber.
                string lcSql = "select * from MarketMajorQuote where MarketMajorQuoteID='" +   SqlText(pcMarketMajorQuoteID) + "'";
                rsQuery loQry = poDBConn.OpenQuery(lcSql); 
                // Fields are copied only from an opened query with exactly one row. No row or
                // several rows leave the object empty.
                if(loQry!=null && loQry.IsOpened && loQry.RecCount ==1){
                    loQry.MoveFirst();
                    CreateTableInfo(loQry.CurrentRow);
                }
            }
        }        
        #endregion
        
        #region 数据
        /// <summary>
        /// ScriptIgnore keeps JavaScriptSerializer from emitting this property.
        /// </summary>
        [ScriptIgnore()]
        public rsXmlNode DataXMLNode
		{
			get
			{
                // Creates a new MarketMajorQuoteRecord element on each read, with one child per
                // column named by its constant.
                rsXmlNode loResult = new rsXmlNode("MarketMajorQuoteRecord", "");
                rsXmlNode loChild =null;
                
                loChild = new rsXmlNode(cAmount, Amount);loResult.AddChild(loChild);                
                loChild = new rsXmlNode(cMajorGoodsName, MajorGoodsName);loResult.AddChild(loChild);                
                loChild = new rsXmlNode(cMarketID, MarketID);loResult.AddChild(loChild);                
                loChild = new rsXmlNode(cMarketMajorQuoteID, MarketMajorQuoteID);loResult.AddChild(loChild);                
                loChild = new rsXmlNode(cQuoteAverage, QuoteAverage);loResult.AddChild(loChild);                
                loChild = new rsXmlNode(cQuoteDate, QuoteDate);loResult.AddChild(loChild);                
                loChild = new rsXmlNode(cQuoteHigh, QuoteHigh);loResult.AddChild(loChild);                
                loChild = new rsXmlNode(cQuoteLow, QuoteLow);loResult.AddChild(loChild);                
                loChild = new rsXmlNode(cUnitID, UnitID);loResult.AddChild(loChild);                
                loChild = new rsXmlNode(cUpdateTime, UpdateTime);loResult.AddChild(loChild);                
                loChild = new rsXmlNode(cUserID, UserID);loResult.AddChild(loChild);                
                loChild = new rsXmlNode(cVarietyCategoryNo, VarietyCategoryNo);loResult.AddChild(loChild);                
                return loResult;
            }
        }
        #endregion
        
        #region SQL生成
        /// <summary>
        /// Doubles single quotes for use inside a quoted SQL literal. Null becomes an empty string.
        /// </summary>
        private static string SqlText(string pcValue)
        {
            return pcValue == null ? "" : pcValue.Replace("'", "''");
        }

        /// <summary>
        /// Writes a value bare when it parses as a decimal under the invariant culture, and quoted
        /// otherwise. For example, a QuoteHigh of "3.75" gives 3.75, "3,75" fails because Float
        /// allows no group separators and gives '3,75', and an empty Amount gives ''.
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
            // Eleven columns and eleven values in matching order. The key MarketMajorQuoteID is
            // omitted, so its field has no effect on the insert.
            string lcResult = " insert into MarketMajorQuote "+
            " (Amount,MajorGoodsName,MarketID,QuoteAverage,QuoteDate,QuoteHigh,QuoteLow,UnitID,UpdateTime,UserID,VarietyCategoryNo)"+
            " values (" + SqlNumber(_Amount) + ",'" + SqlText(_MajorGoodsName) + "','" + SqlText(_MarketID) + "'," + SqlNumber(_QuoteAverage) + ",'" + SqlText(_QuoteDate) + "'," + SqlNumber(_QuoteHigh) + "," + SqlNumber(_QuoteLow) + ",'" + SqlText(_UnitID) + "','" + SqlText(_UpdateTime) + "','" + SqlText(_UserID) + "','" + SqlText(_VarietyCategoryNo) + "') ";
                
			return lcResult;
		}

        public string UpdateSql()
        {
            // Overwrites all eleven non-key columns, empty ones included as '', and selects the
            // row by MarketMajorQuoteID through SqlNumber.
            string lcResult = " update MarketMajorQuote "+
            " set Amount=" + SqlNumber(_Amount) + ",MajorGoodsName='" + SqlText(_MajorGoodsName) + "',MarketID='" + SqlText(_MarketID) + "',QuoteAverage=" + SqlNumber(_QuoteAverage) + ",QuoteDate='" + SqlText(_QuoteDate) + "',QuoteHigh=" + SqlNumber(_QuoteHigh) + ",QuoteLow=" + SqlNumber(_QuoteLow) + ",UnitID='" + SqlText(_UnitID) + "',UpdateTime='" + SqlText(_UpdateTime) + "',UserID='" + SqlText(_UserID) + "',VarietyCategoryNo='" + SqlText(_VarietyCategoryNo) + "'  where  MarketMajorQuoteID=" + SqlNumber(_MarketMajorQuoteID) ;
                
            return lcResult;
        }

        public string DeleteSql()
        {
            // Deletes by MarketMajorQuoteID using the same bare-or-quoted rule as UpdateSql. An
            // empty key gives MarketMajorQuoteID=''.
            string lcResult = "Delete MarketMajorQuote where MarketMajorQuoteID=" + SqlNumber(_MarketMajorQuoteID);
            return lcResult;
        }

        #endregion
	}
	#endregion
}
