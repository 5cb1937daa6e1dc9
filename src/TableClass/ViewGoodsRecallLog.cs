/*
 * Maps rows of viewGoodsRecall to and from text. viewGoodsRecall_info copies each column of a
 * DataRow into a string field and exposes the fields through setters. It renders them as an XML
 * record or as insert, update and delete SQL. The update and delete text ends in a bare where, and
 * the caller completes it. Two rsQuery subclasses read columns by name through GetString, GetInt
 * and GetDateTime: viewGoodsRecallLog_Qry reads a set that includes ID, and viewGoodsRecall_Qry
 * reads the same columns as the info class. The classes share no state; they meet only in the
 * column names they use.
 */
using System;
using System.Data;
using System.Globalization;
using SysBaseLibs;
using System.Web.Script.Serialization;
namespace SysDataLibs.TableClass
{
	/// <summary>
	/// Each property passes its column name to GetString, GetInt or GetDateTime, so these names
	/// must match the query's column names exactly. ID, SaleCount and SellerID come back as Int64,
	/// and SaleTime and UpdateTime as DateTime, unlike the string fields of viewGoodsRecall_info.
	/// </summary>
	public class viewGoodsRecallLog_Qry:rsQuery
	{
		public string Executor
		{
			get
			{
				return GetString("Executor");
			}
		}
		public string GoodsName
		{
			get
			{
				return GetString("GoodsName");
			}
		}
		public Int64 ID
		{
			get
			{
				return GetInt("ID");
			}
		}
		public string MarketID
		{
			get
			{
				return GetString("MarketID");
			}
		}
		public string ModelType
		{
			get
			{
				return GetString("ModelType");
			}
		}
		public string ProduceBatch
		{
			get
			{
				return GetString("ProduceBatch");
			}
		}
		public string RecallReason
		{
			get
			{
				return GetString("RecallReason");
			}
		}
		public string Result
		{
			get
			{
				return GetString("Result");
			}
		}
		public Int64 SaleCount
		{
			get
			{
				return GetInt("SaleCount");
			}
		}
		public DateTime SaleTime
		{
			get
			{
				return GetDateTime("SaleTime");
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
		public string Supplier
		{
			get
			{
				return GetString("Supplier");
			}
		}
		public string TradeMark
		{
			get
			{
				return GetString("TradeMark");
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

	/// <summary>
	/// Holds one row as plain strings, so each value keeps the exact text the row gave and is only
	/// typed again when SQL is built. An instance starts with every field empty and can be filled
	/// from a DataRow or through the setters.
	/// </summary>
	public class viewGoodsRecall_info:ITableInfo
	{
	    /// <summary>
	    /// These names are the DataRow keys in CreateTableInfo and the element names in
	    /// DataXMLNode. The SQL builders spell the column names out separately, so renaming a
	    /// constant does not change the generated SQL.
	    /// </summary>
	    public const string cExecutor="Executor";
        public const string cGoodsName="GoodsName";
        public const string cMarketID="MarketID";
        public const string cModelType="ModelType";
        public const string cNames="Names";
        public const string cProduceBatch="ProduceBatch";
        public const string cRecallReason="RecallReason";
        public const string cResult="Result";
        public const string cSaleCount="SaleCount";
        public const string cSaleTime="SaleTime";
        public const string cSellerID="SellerID";
        public const string cSellerName="SellerName";
        public const string cStallID="StallID";
        public const string cStallName="StallName";
        public const string cSupplier="Supplier";
        public const string cTradeMark="TradeMark";
        public const string cUnitID="UnitID";
        public const string cUpdateTime="UpdateTime";
        public const string cUserID="UserID";	
	
		string _Executor="";
		string _GoodsName="";
		string _MarketID="";
		string _ModelType="";
		string _Names="";
		string _ProduceBatch="";
		string _RecallReason="";
		string _Result="";
		string _SaleCount="";
		string _SaleTime="";
		string _SellerID="";
		string _SellerName="";
		string _StallID="";
		string _StallName="";
		string _Supplier="";
		string _TradeMark="";
		string _UnitID="";
		string _UpdateTime="";
		string _UserID="";
		
		/// <summary>
		/// Leaves every field as an empty string. InsertSql on such an instance writes '' for the
		/// text columns and null for SaleCount, SellerID and StallID.
		/// </summary>
		public viewGoodsRecall_info()
		{
		}
		
		public viewGoodsRecall_info(DataRow poRow)
		{
			CreateTableInfo(poRow);
		}

		/// <summary>
		/// Overwrites all nineteen fields by column name. The DataRow string indexer throws
		/// ArgumentException when the row's table lacks a column, so the source must carry every
		/// column in the constants, Names, SellerName and StallID included.
		/// </summary>
		public void  CreateTableInfo(DataRow poRow)
		{
			_Executor=UtilStr.StrFromObj(poRow[cExecutor]);
			_GoodsName=UtilStr.StrFromObj(poRow[cGoodsName]);
			_MarketID=UtilStr.StrFromObj(poRow[cMarketID]);
			_ModelType=UtilStr.StrFromObj(poRow[cModelType]);
			_Names=UtilStr.StrFromObj(poRow[cNames]);
			_ProduceBatch=UtilStr.StrFromObj(poRow[cProduceBatch]);
			_RecallReason=UtilStr.StrFromObj(poRow[cRecallReason]);
			_Result=UtilStr.StrFromObj(poRow[cResult]);
			_SaleCount=UtilStr.StrFromObj(poRow[cSaleCount]);
			_SaleTime=UtilStr.StrFromObj(poRow[cSaleTime]);
			_SellerID=UtilStr.StrFromObj(poRow[cSellerID]);
			_SellerName=UtilStr.StrFromObj(poRow[cSellerName]);
			_StallID=UtilStr.StrFromObj(poRow[cStallID]);
			_StallName=UtilStr.StrFromObj(poRow[cStallName]);
			_Supplier=UtilStr.StrFromObj(poRow[cSupplier]);
			_TradeMark=UtilStr.StrFromObj(poRow[cTradeMark]);
			_UnitID=UtilStr.StrFromObj(poRow[cUnitID]);
			_UpdateTime=UtilStr.StrFromObj(poRow[cUpdateTime]);
			_UserID=UtilStr.StrFromObj(poRow[cUserID]);
		}
		public string  Executor
		{
			get
			{
				return _Executor;
			}
			set
			{
				_Executor=value;
			}
		}
		public string  GoodsName
		{
			get
			{
				return _GoodsName;
			}
			set
			{
				_GoodsName=value;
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
		public string  ModelType
		{
			get
			{
				return _ModelType;
			}
			set
			{
				_ModelType=value;
			}
		}
		public string  Names
		{
			get
			{
				return _Names;
			}
			set
			{
				_Names=value;
			}
		}
		public string  ProduceBatch
		{
			get
			{
				return _ProduceBatch;
			}
			set
			{
				_ProduceBatch=value;
			}
		}
		public string  RecallReason
		{
			get
			{
				return _RecallReason;
			}
			set
			{
				_RecallReason=value;
			}
		}
		public string  Result
		{
			get
			{
				return _Result;
			}
			set
			{
				_Result=value;
			}
		}
		public string  SaleCount
		{
			get
			{
				return _SaleCount;
			}
			set
			{
				_SaleCount=value;
			}
		}
		public string  SaleTime
		{
			get
			{
				return _SaleTime;
			}
			set
			{
				_SaleTime=value;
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
		public string  StallID
		{
			get
			{
				return _StallID;
			}
			set
			{
				_StallID=value;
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
		public string  Supplier
		{
			get
			{
				return _Supplier;
			}
			set
			{
				_Supplier=value;
			}
		}
		public string  TradeMark
		{
			get
			{
				return _TradeMark;
			}
			set
			{
				_TradeMark=value;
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
		/// ScriptIgnore keeps JavaScriptSerializer from emitting this property, so JSON output
		/// carries only the string properties. Each read builds a fresh tree from the current
		/// property values: a viewGoodsRecallRecord element with one child per column, named by the
		/// constants and in their declared order.
		/// </summary>
		[ScriptIgnore()]
		public rsXmlNode DataXMLNode
		{
			get
			{
				rsXmlNode xRecord=new rsXmlNode("viewGoodsRecallRecord","");
				rsXmlNode xNode=null;
				xNode=new rsXmlNode(cExecutor,Executor);
				xRecord.AddChild(xNode);

				xNode=new rsXmlNode(cGoodsName,GoodsName);
				xRecord.AddChild(xNode);

				xNode=new rsXmlNode(cMarketID,MarketID);
				xRecord.AddChild(xNode);

				xNode=new rsXmlNode(cModelType,ModelType);
				xRecord.AddChild(xNode);

				xNode=new rsXmlNode(cNames,Names);
				xRecord.AddChild(xNode);

				xNode=new rsXmlNode(cProduceBatch,ProduceBatch);
				xRecord.AddChild(xNode);

				xNode=new rsXmlNode(cRecallReason,RecallReason);
				xRecord.AddChild(xNode);

				xNode=new rsXmlNode(cResult,Result);
				xRecord.AddChild(xNode);

				xNode=new rsXmlNode(cSaleCount,SaleCount);
				xRecord.AddChild(xNode);

				xNode=new rsXmlNode(cSaleTime,SaleTime);
				xRecord.AddChild(xNode);

				xNode=new rsXmlNode(cSellerID,SellerID);
				xRecord.AddChild(xNode);

				xNode=new rsXmlNode(cSellerName,SellerName);
				xRecord.AddChild(xNode);

				xNode=new rsXmlNode(cStallID,StallID);
				xRecord.AddChild(xNode);

				xNode=new rsXmlNode(cStallName,StallName);
				xRecord.AddChild(xNode);

				xNode=new rsXmlNode(cSupplier,Supplier);
				xRecord.AddChild(xNode);

				xNode=new rsXmlNode(cTradeMark,TradeMark);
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
		/// Doubles each single quote so the value can sit inside a quoted SQL literal, for example
		/// it's becomes it''s. Null becomes an empty string, which the callers then wrap as ''.
		/// </summary>
		private static string SqlText(string psValue)
		{
			return psValue == null ? "" : psValue.Replace("'", "''");
		}
		/// <summary>
		/// A value that parses as an invariant-culture decimal goes out bare, for example 12.5 or
		/// 1e3. Null and empty become null. Anything else is quoted as text, for example
		/// 1,000 becomes '1,000', because NumberStyles.Float does not allow thousands separators.
		/// </summary>
		private static string SqlNumber(string psValue)
		{
			decimal ldValue;
			if (string.IsNullOrEmpty(psValue))
				return "null";
			// NumberStyles.Float also accepts a leading sign and surrounding white space. The
			// original text is returned, not the parsed value, so a value with leading or trailing
			// spaces goes out with them.
			if (decimal.TryParse(psValue, NumberStyles.Float, CultureInfo.InvariantCulture, out ldValue))
				return psValue;
			return "'" + SqlText(psValue) + "'";
		}
		/// <summary>
		/// The column list and the value list run in the same order, so a column that is added or
		/// moved must change both. SaleCount, SellerID and StallID go through SqlNumber and appear
		/// unquoted; every other value, the two times included, is quoted text. For example,
		/// SaleCount 3, SellerID empty and StallID 12 give 3, null and 12 in those slots.
		/// </summary>
		public string  InsertSql()
		{
			return " insert into viewGoodsRecall "+
			 " (Executor,GoodsName,MarketID,ModelType,Names,ProduceBatch,RecallReason,"+
			 "Result,SaleCount,SaleTime,SellerID,SellerName,StallID,StallName,Supplier,"+
			 "TradeMark,UnitID,UpdateTime,UserID) "+
			 " values ('"+SqlText(_Executor)+"','"+SqlText(_GoodsName)+"','"+SqlText(_MarketID)+"','"+SqlText(_ModelType)+"','"+SqlText(_Names)+"','"+SqlText(_ProduceBatch)+"','"+SqlText(_RecallReason)+"',"+
			 "'"+SqlText(_Result)+"',"+SqlNumber(_SaleCount)+",'"+SqlText(_SaleTime)+"',"+SqlNumber(_SellerID)+",'"+SqlText(_SellerName)+"',"+SqlNumber(_StallID)+",'"+SqlText(_StallName)+"','"+SqlText(_Supplier)+"',"+
			 "'"+SqlText(_TradeMark)+"','"+SqlText(_UnitID)+"','"+SqlText(_UpdateTime)+"','"+SqlText(_UserID)+"') ";
		}
		/// <summary>
		/// Sets every column from the fields with the same quoting as InsertSql and stops after
		/// where with no condition. The caller must append the predicate that picks the row, since
		/// this class holds no key field of its own.
		/// </summary>
		public string  UpdateSql()
		{
			 string lsSql= " update viewGoodsRecall "+
			 " set Executor='"+SqlText(_Executor)+"',GoodsName='"+SqlText(_GoodsName)+"',MarketID='"+SqlText(_MarketID)+"',ModelType='"+SqlText(_ModelType)+"',Names='"+SqlText(_Names)+"',"+
			 "ProduceBatch='"+SqlText(_ProduceBatch)+"',RecallReason='"+SqlText(_RecallReason)+"',Result='"+SqlText(_Result)+"',SaleCount="+SqlNumber(_SaleCount)+",SaleTime='"+SqlText(_SaleTime)+"',"+
			 "SellerID="+SqlNumber(_SellerID)+",SellerName='"+SqlText(_SellerName)+"',StallID="+SqlNumber(_StallID)+",StallName='"+SqlText(_StallName)+"',Supplier='"+SqlText(_Supplier)+"',"+
			 "TradeMark='"+SqlText(_TradeMark)+"',UnitID='"+SqlText(_UnitID)+"',UpdateTime='"+SqlText(_UpdateTime)+"',UserID='"+SqlText(_UserID)+"'  where  ";
			return lsSql;
		}
		/// <summary>
		/// Returns only the head of the statement, and the caller appends the condition, as with
		/// UpdateSql.
		/// </summary>
		public string  DeleteSql()
		{
			return "Delete viewGoodsRecall where ";
		}
	}
	
	/// <summary>
	/// Reads the same columns as viewGoodsRecall_info, each by name. SaleCount, SellerID and
	/// StallID come back as Int64, and SaleTime and UpdateTime as DateTime, while the info class
	/// keeps them all as strings.
	/// </summary>
	public class viewGoodsRecall_Qry:rsQuery
	{
		public string Executor
		{
			get
			{
				return GetString("Executor");
			}
		}
		public string GoodsName
		{
			get
			{
				return GetString("GoodsName");
			}
		}
		public string MarketID
		{
			get
			{
				return GetString("MarketID");
			}
		}
		public string ModelType
		{
			get
			{
				return GetString("ModelType");
			}
		}
		public string Names
		{
			get
			{
				return GetString("Names");
			}
		}
		public string ProduceBatch
		{
			get
			{
				return GetString("ProduceBatch");
			}
		}
		public string RecallReason
		{
			get
			{
				return GetString("RecallReason");
			}
		}
		public string Result
		{
			get
			{
				return GetString("Result");
			}
		}
		public Int64 SaleCount
		{
			get
			{
				return GetInt("SaleCount");
			}
		}
		public DateTime SaleTime
		{
			get
			{
				return GetDateTime("SaleTime");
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
		public Int64 StallID
		{
			get
			{
				return GetInt("StallID");
			}
		}
		public string StallName
		{
			get
			{
				return GetString("StallName");
			}
		}
		public string Supplier
		{
			get
			{
				return GetString("Supplier");
			}
		}
		public string TradeMark
		{
			get
			{
				return GetString("TradeMark");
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
