/*
 * Maps rows of ViewMajorGoodsLog to and from text with the same pattern as the classes above.
 * ViewMajorGoodsLog_info copies twelve columns from a DataRow into string fields and exposes them
 * through setters. It renders them as an XML record or as insert, update and delete SQL.
 * ViewMajorGoodsLog_Qry reads the same twelve columns with types through rsQuery by column name.
 * The update and delete text ends in a bare where that the caller must complete.
 */
using System;
using System.Data;
using System.Globalization;
using SysBaseLibs;
using System.Web.Script.Serialization;
namespace SysDataLibs.TableClass
{
	/// <summary>
	/// Unlike ViewMajorGoods_info, this column set carries ID and has no MarketName, SellerName or
	/// SupplierName. Every field is a string that starts empty.
	/// </summary>
	public class ViewMajorGoodsLog_info:ITableInfo
	{
	    /// <summary>
	    /// These are the DataRow keys and XML element names; the SQL strings repeat the column
	    /// names literally.
	    /// </summary>
	    public const string cID="ID";
        public const string cMajorGoodsTypeID="MajorGoodsTypeID";
        public const string cMarketID="MarketID";
        public const string cQuarantineUnit="QuarantineUnit";
        public const string cSellerID="SellerID";
        public const string cStallName="StallName";
        public const string cStockTime="StockTime";
        public const string cSupplierID="SupplierID";
        public const string cTotalCount="TotalCount";
        public const string cUnitID="UnitID";
        public const string cUpdateTime="UpdateTime";
        public const string cUserID="UserID";	
	
		string _ID="";
		string _MajorGoodsTypeID="";
		string _MarketID="";
		string _QuarantineUnit="";
		string _SellerID="";
		string _StallName="";
		string _StockTime="";
		string _SupplierID="";
		string _TotalCount="";
		string _UnitID="";
		string _UpdateTime="";
		string _UserID="";
		
		public ViewMajorGoodsLog_info()
		{
		}
		
		public ViewMajorGoodsLog_info(DataRow poRow)
		{
			CreateTableInfo(poRow);
		}

		/// <summary>
		/// Overwrites all twelve fields by column name. A missing column makes the DataRow indexer
		/// throw ArgumentException partway through, and fields already assigned keep their new
		/// values.
		/// </summary>
		public void  CreateTableInfo(DataRow poRow)
		{
			_ID=UtilStr.StrFromObj(poRow[cID]);
			_MajorGoodsTypeID=UtilStr.StrFromObj(poRow[cMajorGoodsTypeID]);
			_MarketID=UtilStr.StrFromObj(poRow[cMarketID]);
			_QuarantineUnit=UtilStr.StrFromObj(poRow[cQuarantineUnit]);
			_SellerID=UtilStr.StrFromObj(poRow[cSellerID]);
			_StallName=UtilStr.StrFromObj(poRow[cStallName]);
			_StockTime=UtilStr.StrFromObj(poRow[cStockTime]);
			_SupplierID=UtilStr.StrFromObj(poRow[cSupplierID]);
			_TotalCount=UtilStr.StrFromObj(poRow[cTotalCount]);
			_UnitID=UtilStr.StrFromObj(poRow[cUnitID]);
			_UpdateTime=UtilStr.StrFromObj(poRow[cUpdateTime]);
			_UserID=UtilStr.StrFromObj(poRow[cUserID]);
		}
		public string  ID
		{
			get
			{
				return _ID;
			}
			set
			{
				_ID=value;
			}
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
		/// ScriptIgnore hides this property from JavaScriptSerializer. Each read builds a new
		/// ViewMajorGoodsLogRecord element from the current property values, with one child per
		/// column and ID first.
		/// </summary>
		[ScriptIgnore()]
		public rsXmlNode DataXMLNode
		{
			get
			{
				rsXmlNode xRecord=new rsXmlNode("ViewMajorGoodsLogRecord","");
				rsXmlNode xNode=null;
				xNode=new rsXmlNode(cID,ID);
				xRecord.AddChild(xNode);

				xNode=new rsXmlNode(cMajorGoodsTypeID,MajorGoodsTypeID);
				xRecord.AddChild(xNode);

				xNode=new rsXmlNode(cMarketID,MarketID);
				xRecord.AddChild(xNode);

				xNode=new rsXmlNode(cQuarantineUnit,QuarantineUnit);
				xRecord.AddChild(xNode);

				xNode=new rsXmlNode(cSellerID,SellerID);
				xRecord.AddChild(xNode);

				xNode=new rsXmlNode(cStallName,StallName);
				xRecord.AddChild(xNode);

				xNode=new rsXmlNode(cStockTime,StockTime);
				xRecord.AddChild(xNode);

				xNode=new rsXmlNode(cSupplierID,SupplierID);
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
		/// Doubles single quotes so the value fits inside a quoted literal; null becomes an empty
		/// string.
		/// </summary>
		private static string SqlText(string psValue)
		{
			return psValue == null ? "" : psValue.Replace("'", "''");
		}
		/// <summary>
		/// Numeric-looking values such as 42 or 3.5 go out bare. Null or empty becomes
		/// null. Other text is quoted, so 1,000 becomes '1,000'.
		/// </summary>
		private static string SqlNumber(string psValue)
		{
			decimal ldValue;
			if (string.IsNullOrEmpty(psValue))
				return "null";
			// Float also admits a sign and surrounding white space, and the text goes out
			// unparsed, white space included.
			if (decimal.TryParse(psValue, NumberStyles.Float, CultureInfo.InvariantCulture, out ldValue))
				return psValue;
			return "'" + SqlText(psValue) + "'";
		}
		/// <summary>
		/// ID, MajorGoodsTypeID, SellerID and SupplierID go through SqlNumber and appear bare or as
		/// null. The rest, including TotalCount and both times, are quoted. So an empty ID inserts
		/// null into ID and an ID of 15 inserts 15. The column and value lists must stay in the
		/// same order.
		/// </summary>
		public string  InsertSql()
		{
			return " insert into ViewMajorGoodsLog "+
			 " (ID,MajorGoodsTypeID,MarketID,QuarantineUnit,SellerID,StallName,StockTime,"+
			 "SupplierID,TotalCount,UnitID,UpdateTime,UserID) "+
			 " values ("+SqlNumber(_ID)+","+SqlNumber(_MajorGoodsTypeID)+",'"+SqlText(_MarketID)+"','"+SqlText(_QuarantineUnit)+"',"+SqlNumber(_SellerID)+",'"+SqlText(_StallName)+"','"+SqlText(_StockTime)+"',"+
			 ""+SqlNumber(_SupplierID)+",'"+SqlText(_TotalCount)+"','"+SqlText(_UnitID)+"','"+SqlText(_UpdateTime)+"','"+SqlText(_UserID)+"') ";
		}
		/// <summary>
		/// This also rewrites ID from the field, with the same quoting as InsertSql. It ends after
		/// where, so the caller appends the condition that selects the row.
		/// </summary>
		public string  UpdateSql()
		{
			 string lsSql= " update ViewMajorGoodsLog "+
			 " set ID="+SqlNumber(_ID)+",MajorGoodsTypeID="+SqlNumber(_MajorGoodsTypeID)+",MarketID='"+SqlText(_MarketID)+"',QuarantineUnit='"+SqlText(_QuarantineUnit)+"',SellerID="+SqlNumber(_SellerID)+","+
			 "StallName='"+SqlText(_StallName)+"',StockTime='"+SqlText(_StockTime)+"',SupplierID="+SqlNumber(_SupplierID)+",TotalCount='"+SqlText(_TotalCount)+"',UnitID='"+SqlText(_UnitID)+"',"+
			 "UpdateTime='"+SqlText(_UpdateTime)+"',UserID='"+SqlText(_UserID)+"'  where  ";
			return lsSql;
		}
		/// <summary>
		/// Returns the statement head only; the caller appends the condition.
		/// </summary>
		public string  DeleteSql()
		{
			return "Delete ViewMajorGoodsLog where ";
		}
	}
	
	/// <summary>
	/// Reads each column by name. ID, MajorGoodsTypeID, SellerID and SupplierID come back as Int64,
	/// StockTime and UpdateTime as DateTime, and the rest as strings.
	/// </summary>
	public class ViewMajorGoodsLog_Qry:rsQuery
	{
		public Int64 ID
		{
			get
			{
				return GetInt("ID");
			}
		}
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
