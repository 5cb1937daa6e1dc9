/*
 * Holds one ConsumerComplain record as eleven string fields and renders it as an XML record or as
 * insert, update and delete SQL text. Fields come from a DataRow via CreateTableInfo, from the
 * constructor that selects by ID, or from the setters. The SQL is only built here and is run by
 * the caller. Update and delete find the row by ID, which the insert never writes.
 */
using System;
using System.Data;
using System.Web.Script.Serialization;
using SysBaseLibs;

namespace SysDataLibs.TableClass {
	public class ConsumerComplain_info : ITableInfo {
		public const string cConsumer = "Consumer";
		public const string cContent = "Content";
		public const string cExecutor = "Executor";
		public const string cID = "ID";
		public const string cLogDate = "LogDate";
		public const string cMarketID = "MarketID";
		public const string cResult = "Result";
		public const string cSellerID = "SellerID";
		public const string cStallID = "StallID";
		public const string cUpdateTime = "UpdateTime";
		public const string cUserID = "UserID";
		/// <summary>
		/// Every column, including the numeric ids and the two dates, is stored as a string that
		/// starts empty.
		/// </summary>
		string _Consumer = "";
		string _Content = "";
		string _Executor = "";
		string _ID = "";
		string _LogDate = "";
		string _MarketID = "";
		string _Result = "";
		string _SellerID = "";
		string _StallID = "";
		string _UpdateTime = "";
		string _UserID = "";
		public ConsumerComplain_info() { }
		public ConsumerComplain_info(DataRow poRow) {
			CreateTableInfo(poRow);
		}
		/// <summary>
		/// Columns are read by name, so a row missing any of the eleven makes the DataRow indexer
		/// throw partway through the assignments.
		/// </summary>
		public void CreateTableInfo(DataRow poRow) {
			_Consumer = UtilStr.StrFromObj(poRow[cConsumer]);
			_Content = UtilStr.StrFromObj(poRow[cContent]);
			_Executor = UtilStr.StrFromObj(poRow[cExecutor]);
			_ID = UtilStr.StrFromObj(poRow[cID]);
			_LogDate = UtilStr.StrFromObj(poRow[cLogDate]);
			_MarketID = UtilStr.StrFromObj(poRow[cMarketID]);
			_Result = UtilStr.StrFromObj(poRow[cResult]);
			_SellerID = UtilStr.StrFromObj(poRow[cSellerID]);
			_StallID = UtilStr.StrFromObj(poRow[cStallID]);
			_UpdateTime = UtilStr.StrFromObj(poRow[cUpdateTime]);
			_UserID = UtilStr.StrFromObj(poRow[cUserID]);
		}
		/// <summary>
		/// A blank id or null connection skips the query. Only a result of exactly one row fills
		/// the fields, so zero or duplicate matches leave the object empty with no error.
		/// </summary>
		public ConsumerComplain_info(string pcID, DBConnSql poDBConn) {
			if (pcID.Trim().Length > 0 && poDBConn != null) {
				string lcExec = "select * from ConsumerComplain where ID='" + pcID.Replace("'", "''") + "'";
				rsQuery lrsQry = poDBConn.OpenQuery(lcExec);
				if (lrsQry != null && lrsQry.IsOpened && lrsQry.RecCount == 1) {
					lrsQry.MoveFirst();
					CreateTableInfo(lrsQry.CurrentRow);
				}
			}
		}
		public string Consumer {
			get { return _Consumer; }
			set { _Consumer = value;}
		}
		public string Content {
			get { return _Content; }
			set { _Content = value;}
		}
		public string Executor {
			get { return _Executor; }
			set { _Executor = value;}
		}
		public string ID {
			get { return _ID; }
			set { _ID = value;}
		}
		public string LogDate {
			get { return _LogDate; }
			set { _LogDate = value;}
		}
		public string MarketID {
			get { return _MarketID; }
			set { _MarketID = value;}
		}
		public string Result {
			get { return _Result; }
			set { _Result = value;}
		}
		public string SellerID {
			get { return _SellerID; }
			set { _SellerID = value;}
		}
		public string StallID {
			get { return _StallID; }
			set { _StallID = value;}
		}
		public string UpdateTime {
			get { return _UpdateTime; }
			set { _UpdateTime = value;}
		}
		public string UserID {
			get { return _UserID; }
			set { _UserID = value;}
		}
		/// <summary>
		/// ScriptIgnore keeps this computed XML out of JavaScriptSerializer output, so serialising
		/// the object yields only the string properties.
		/// </summary>
		[ScriptIgnore]
		public rsXmlNode DataXMLNode {
			get {
				rsXmlNode xRecord = new rsXmlNode("ConsumerComplainRecord", "");
				rsXmlNode xNode = null;
				xNode = new rsXmlNode(cConsumer, Consumer);
				xRecord.AddChild(xNode);
				xNode = new rsXmlNode(cContent, Content);
				xRecord.AddChild(xNode);
				xNode = new rsXmlNode(cExecutor, Executor);
				xRecord.AddChild(xNode);
				xNode = new rsXmlNode(cID, ID);
				xRecord.AddChild(xNode);
				xNode = new rsXmlNode(cLogDate, LogDate);
				xRecord.AddChild(xNode);
				xNode = new rsXmlNode(cMarketID, MarketID);
				xRecord.AddChild(xNode);
				xNode = new rsXmlNode(cResult, Result);
				xRecord.AddChild(xNode);
				xNode = new rsXmlNode(cSellerID, SellerID);
				xRecord.AddChild(xNode);
				xNode = new rsXmlNode(cStallID, StallID);
				xRecord.AddChild(xNode);
				xNode = new rsXmlNode(cUpdateTime, UpdateTime);
				xRecord.AddChild(xNode);
				xNode = new rsXmlNode(cUserID, UserID);
				xRecord.AddChild(xNode);
				return xRecord;
			}
		}
		/// <summary>
		/// ID is left out of the column list, so the database side decides the new key. SellerID,
		/// StallID and both dates go in as quoted text and must be strings the server can convert.
		/// </summary>
		public string InsertSql() {
			return
			" insert into ConsumerComplain " +
			" (Consumer,Content,Executor,LogDate,MarketID,Result,SellerID,StallID,UpdateTime,UserID) " +
			" values (" +
			"'" + SqlText(_Consumer) +
			"','" + SqlText(_Content) +
			"','" + SqlText(_Executor) +
			"','" + SqlText(_LogDate) +
			"','" + SqlText(_MarketID) +
			"','" + SqlText(_Result) +
			"','" + SqlText(_SellerID) +
			"','" + SqlText(_StallID) +
			"','" + SqlText(_UpdateTime) +
			"','" + SqlText(_UserID) +
			"') "
			;
		}
		/// <summary>
		/// Sets every column except ID, which is used only in the WHERE clause; an empty ID matches
		/// only rows whose ID equals the empty string.
		/// </summary>
		public string UpdateSql() {
			return
			" update ConsumerComplain " +
			" set Consumer='" + SqlText(_Consumer) +
			"',Content='" + SqlText(_Content) +
			"',Executor='" + SqlText(_Executor) +
			"',LogDate='" + SqlText(_LogDate) +
			"',MarketID='" + SqlText(_MarketID) +
			"',Result='" + SqlText(_Result) +
			"',SellerID='" + SqlText(_SellerID) +
			"',StallID='" + SqlText(_StallID) +
			"',UpdateTime='" + SqlText(_UpdateTime) +
			"',UserID='" + SqlText(_UserID) +
			"' " +
			" where  ID='" + SqlText(_ID) + "'"
			;
		}
		/// <summary>
		/// Deletes by ID alone; with an empty ID the statement still runs against rows whose ID
		/// equals the empty string.
		/// </summary>
		public string DeleteSql() {
			return "Delete ConsumerComplain where ID='" + SqlText(_ID) + "'";
		}
		/// <summary>
		/// Doubles single quotes, e.g. it's becomes it''s, and maps null to an empty string.
		/// </summary>
		private static string SqlText(string pcValue) {
			return pcValue == null ? "" : pcValue.Replace("'", "''");
		}
	}
}
