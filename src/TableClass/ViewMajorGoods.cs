/*
 * Maps rows of ViewMajorGoods to and from text. ViewMajorGoods_info copies fourteen columns from a
 * DataRow into string fields and lets callers change them through setters. It renders them as an
 * XML record or as insert, update and delete SQL, where update and delete end in a bare where that
 * the caller completes. ViewMajorGoods_Qry reads the same columns with types through rsQuery by
 * column name. The two classes share no state beyond those names.
 */
using System;
using System.Data;
using System.Globalization;
using SysBaseLibs;
using System.Web.Script.Serialization;
namespace SysDataLibs.TableClass
{
	/// <summary>
	/// Every field is a string that defaults to empty, so the text read from a row is kept as is
	/// and converted only when SQL is built.
	/// </summary>
	public class ViewMajorGoods_info:ITableInfo
	{
	    /// <summary>
	    /// Used as DataRow keys and XML element names. The SQL strings name the columns literally,
	    /// so the two must be kept in step by hand.
	    /// </summary>
	    public const string cMajorGoodsTypeID="MajorGoodsTypeID";
        public const string cMarketID="MarketID";
        public const string cMarketName="MarketName";
        public const string cQuarantineUnit="QuarantineUnit";
        public const string cSellerID="SellerID";
        public const string cSellerName="SellerName";
        public const string cStallName="StallName";
        public const string cStockTime="StockTime";
        public const string cSupplierID="SupplierID";
        public const string cSupplierName="SupplierName";
        public const string cTotalCount="TotalCount";
        public const string cUnitID="UnitID";
        public const string cUpdateTime="UpdateTime";
        public const string cUserID="UserID";	
	
		string _MajorGoodsTypeID="";
		string _MarketID="";
		string _MarketName="";
		string _QuarantineUnit="";
		string _SellerID="";
		string _SellerName="";
		string _StallName="";
		string _StockTime="";
		string _SupplierID="";
		string _SupplierName="";
		string _TotalCount="";
		string _UnitID="";
		string _UpdateTime="";
		string _UserID="";
		
		public ViewMajorGoods_info()
		{
		}
		
		/// <summary>
		/// Fills every field at once. A row whose table lacks any of the fourteen columns makes the
		/// DataRow indexer in CreateTableInfo throw ArgumentException.
		/// </summary>
		public ViewMajorGoods_info(DataRow poRow)
		{
			CreateTableInfo(poRow);
		}

		public void  CreateTableInfo(DataRow poRow)
		{
			_MajorGoodsTypeID=UtilStr.StrFromObj(poRow[cMajorGoodsTypeID]);
			_MarketID=UtilStr.StrFromObj(poRow[cMarketID]);
			_MarketName=UtilStr.StrFromObj(poRow[cMarketName]);
			_QuarantineUnit=UtilStr.StrFromObj(poRow[cQuarantineUnit]);
			_SellerID=UtilStr.StrFromObj(poRow[cSellerID]);
			_SellerName=UtilStr.StrFromObj(poRow[cSellerName]);
			_StallName=UtilStr.StrFromObj(poRow[cStallName]);
			_StockTime=UtilStr.StrFromObj(poRow[cStockTime]);
			_SupplierID=UtilStr.StrFromObj(poRow[cSupplierID]);
			_SupplierName=UtilStr.StrFromObj(poRow[cSupplierName]);
			_TotalCount=UtilStr.StrFromObj(poRow[cTotalCount]);
			_UnitID=UtilStr.StrFromObj(poRow[cUnitID]);
			_UpdateTime=UtilStr.StrFromObj(poRow[cUpdateTime]);
			_UserID=UtilStr.StrFromObj(poRow[cUserID]);
		}
		public string  MajorGoodsTypeID
		{
			get
			{
				return _MajorGoodsTypeID;
			}
			set
			{
				_MajorGoodsTypeID=value;
			}
		}
		public string  MarketID
		{
			get
			{
				return _MarketID;
			}
			set
			{
				_MarketID=value;
			}
		}
		public string  MarketName
		{
			get
			{
				return _MarketName;
			}
			set
			{
				_MarketName=value;
			}
		}
		public string  QuarantineUnit
		{
			get
			{
				return _QuarantineUnit;
			}
			set
			{
				_QuarantineUnit=value;
			}
		}
		public string  SellerID
		{
			get
			{
				return _SellerID;
			}
			set
			{
				_SellerID=value;
			}
		}
		public string  SellerName
		{
			get
			{
				return _SellerName;
			}
			set
			{
				_SellerName=value;
			}
		}
		public string  StallName
		{
			get
			{
				return _StallName;
			}
			set
			{
				_StallName=value;
			}
		}
		public string  StockTime
		{
			get
			{
				return _StockTime;
			}
			set
			{
				_StockTime=value;
			}
		}
		public string  SupplierID
		{
			get
			{
				return _SupplierID;
			}
			set
			{
				_SupplierID=value;
			}
		}
		public string  SupplierName
		{
			get
			{
				return _SupplierName;
			}
			set
			{
				_SupplierName=value;
			}
		}
		public string  TotalCount
		{
			get
			{
				return _TotalCount;
			}
			set
			{
				_TotalCount=value;
			}
		}
		public string  UnitID
		{
			get
			{
				return _UnitID;
			}
			set
			{
				_UnitID=value;
			}
		}
		public string  UpdateTime
		{
			get
			{
				return _UpdateTime;
			}
			set
			{
				_UpdateTime=value;
			}
		}
		public string  UserID
		{
			get
			{
				return _UserID;
			}
			set
			{
				_UserID=value;
			}
		}
		
		/// <summary>
		/// ScriptIgnore excludes this property from JavaScriptSerializer output. Each read builds a
		/// new ViewMajorGoodsRecord element from the current property values, with one child per
		/// column in constant order.
		/// </summary>
		[ScriptIgnore()]
		public rsXmlNode DataXMLNode
		{
			get
			{
				rsXmlNode xRecord=new rsXmlNode("ViewMajorGoodsRecord","");
				rsXmlNode xNode=null;
				xNode=new rsXmlNode(cMajorGoodsTypeID,MajorGoodsTypeID);
				xRecord.AddChild(xNode);

				xNode=new rsXmlNode(cMarketID,MarketID);
				xRecord.AddChild(xNode);

				xNode=new rsXmlNode(cMarketName,MarketName);
				xRecord.AddChild(xNode);

				xNode=new rsXmlNode(cQuarantineUnit,QuarantineUnit);
				xRecord.AddChild(xNode);

				xNode=new rsXmlNode(cSellerID,SellerID);
				xRecord.AddChild(xNode);

				xNode=new rsXmlNode(cSellerName,SellerName);
				xRecord.AddChild(xNode);

				xNode=new rsXmlNode(cStallName,StallName);
				xRecord.AddChild(xNode);

				xNode=new rsXmlNode(cStockTime,StockTime);
				xRecord.AddChild(xNode);

				xNode=new rsXmlNode(cSupplierID,SupplierID);
				xRecord.AddChild(xNode);

				xNode=new rsXmlNode(cSupplierName,SupplierName);
				xRecord.AddChild(xNode);

				xNode=new rsXmlNode(cTotalCount,TotalCount);
				xRecord.AddChild(xNode);

				xNode=new rsXmlNode(cUnitID,UnitID);
				xRecord.AddChild(xNode);

				xNode=new rsXmlNode(cUpdateTime,UpdateTime);
				xRecord.AddChild(xNode);

				xNode=new rsXmlNode(cUserID,UserID);
				xRecord.AddChild(xNode);

				return xRecord;
			}
		}
		
		/// <summary>
		/// Doubles single quotes so the value can sit inside a quoted literal, so it's becomes
		/// it''s; null gives an empty string.
		/// </summary>
		private static string SqlText(string psValue)
		{
			return psValue == null ? "" : psValue.Replace("'", "''");
		}
		/// <summary>
		/// Bare output for invariant-culture decimals such as 7 or -0.5. Null or empty becomes
		/// null. Other text is quoted, so 1,000 becomes '1,000'.
		/// </summary>
		private static string SqlNumber(string psValue)
		{
			decimal ldValue;
			if (string.IsNullOrEmpty(psValue))
				return "null";
			// Float also admits a sign and surrounding white space, and the text is returned
			// unparsed, white space included.
			if (decimal.TryParse(psValue, NumberStyles.Float, CultureInfo.InvariantCulture, out ldValue))
				return psValue;
			return "'" + SqlText(psValue) + "'";
		}
		/// <summary>
		/// The column and value lists run in the same order and must change together. Only
		/// MajorGoodsTypeID, SellerID and SupplierID go through SqlNumber. TotalCount, StockTime
		/// and UpdateTime are quoted text, even though the query class reads the two times as
		/// DateTime. For example, MajorGoodsTypeID 4 and an empty SellerID give 4 and null in their
		/// slots.
		/// </summary>
		public string  InsertSql()
		{
			return " insert into ViewMajorGoods "+
			 " (MajorGoodsTypeID,MarketID,MarketName,QuarantineUnit,SellerID,SellerName,"+
			 "StallName,StockTime,SupplierID,SupplierName,TotalCount,UnitID,UpdateTime,"+
			 "UserID) "+
			 " values ("+SqlNumber(_MajorGoodsTypeID)+",'"+SqlText(_MarketID)+"','"+SqlText(_MarketName)+"','"+SqlText(_QuarantineUnit)+"',"+SqlNumber(_SellerID)+",'"+SqlText(_SellerName)+"',"+
			 "'"+SqlText(_StallName)+"','"+SqlText(_StockTime)+"',"+SqlNumber(_SupplierID)+",'"+SqlText(_SupplierName)+"','"+SqlText(_TotalCount)+"','"+SqlText(_UnitID)+"','"+SqlText(_UpdateTime)+"',"+
			 "'"+SqlText(_UserID)+"') ";
		}
		/// <summary>
		/// Sets all fourteen columns with the quoting InsertSql uses and stops after where, so the
		/// caller appends the condition that selects the row.
		/// </summary>
		public string  UpdateSql()
		{
			 string lsSql= " update ViewMajorGoods "+
			 " set MajorGoodsTypeID="+SqlNumber(_MajorGoodsTypeID)+",MarketID='"+SqlText(_MarketID)+"',MarketName='"+SqlText(_MarketName)+"',QuarantineUnit='"+SqlText(_QuarantineUnit)+"',SellerID="+SqlNumber(_SellerID)+","+
			 "SellerName='"+SqlText(_SellerName)+"',StallName='"+SqlText(_StallName)+"',StockTime='"+SqlText(_StockTime)+"',SupplierID="+SqlNumber(_SupplierID)+",SupplierName='"+SqlText(_SupplierName)+"',"+
			 "TotalCount='"+SqlText(_TotalCount)+"',UnitID='"+SqlText(_UnitID)+"',UpdateTime='"+SqlText(_UpdateTime)+"',UserID='"+SqlText(_UserID)+"'  where  ";
			return lsSql;
		}
		/// <summary>
		/// Returns the statement head only; the caller supplies the condition after where.
		/// </summary>
		public string  DeleteSql()
		{
			return "Delete ViewMajorGoods where ";
		}
	}
	
	/// <summary>
	/// Reads each column by name. MajorGoodsTypeID, SellerID and SupplierID come back as Int64 and
	/// StockTime and UpdateTime as DateTime. TotalCount stays a string, matching how the info class
	/// quotes it in SQL.
	/// </summary>
	public class ViewMajorGoods_Qry:rsQuery
	{
		public Int64 MajorGoodsTypeID
		{
			get
			{
				return GetInt("MajorGoodsTypeID");
			}
		}
		public string MarketID
		{
			get
			{
				return GetString("MarketID");
			}
		}
		public string MarketName
		{
			get
			{
				return GetString("MarketName");
			}
		}
		public string QuarantineUnit
		{
			get
			{
				return GetString("QuarantineUnit");
			}
		}
		public Int64 SellerID
		{
			get
			{
				return GetInt("SellerID");
			}
		}
		public string SellerName
		{
			get
			{
				return GetString("SellerName");
			}
		}
		public string StallName
		{
			get
			{
				return GetString("StallName");
			}
		}
		public DateTime StockTime
		{
			get
			{
				return GetDateTime("StockTime");
			}
		}
		public Int64 SupplierID
		{
			get
			{
				return GetInt("SupplierID");
			}
		}
		public string SupplierName
		{
			get
			{
				return GetString("SupplierName");
			}
		}
		public string TotalCount
		{
			get
			{
				return GetString("TotalCount");
			}
		}
		public string UnitID
		{
			get
			{
				return GetString("UnitID");
			}
		}
		public DateTime UpdateTime
		{
			get
			{
				return GetDateTime("UpdateTime");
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
