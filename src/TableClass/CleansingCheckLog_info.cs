/*
 * Holds one CleansingCheckLog record as nine string fields, filled from a DataRow by
 * CreateTableInfo, by the constructor that selects on ID, or through the setters. The same fields
 * feed the XML record built by DataXMLNode and the SQL text from InsertSql, UpdateSql and
 * DeleteSql, which is returned for the caller to run. Update and delete locate the row by ID, so
 * ID must hold the stored key before either is called.
 */
using System;
using System.Data;
using System.Web.Script.Serialization;
using SysBaseLibs;

namespace SysDataLibs.TableClass {
	public class CleansingCheckLog_info : ITableInfo {
		public const string cAssessLevelID = "AssessLevelID";
		public const string cExecutor = "Executor";
		public const string cID = "ID";
		public const string cLogDate = "LogDate";
		public const string cMarketID = "MarketID";
		public const string cReason = "Reason";
		public const string cSelfCheckFlag = "SelfCheckFlag";
		public const string cUpdateTime = "UpdateTime";
		public const string cUserID = "UserID";
		/// <summary>
		/// All values, dates and numbers included, are kept as strings that start empty.
		/// </summary>
		string _AssessLevelID = "";
		string _Executor = "";
		string _ID = "";
		string _LogDate = "";
		string _MarketID = "";
		string _Reason = "";
		string _SelfCheckFlag = "";
		string _UpdateTime = "";
		string _UserID = "";
		public CleansingCheckLog_info() { }
		public CleansingCheckLog_info(DataRow poRow) {
			CreateTableInfo(poRow);
		}
		/// <summary>
		/// A row lacking any of the nine named columns makes the DataRow indexer throw, leaving the
		/// fields before it already overwritten.
		/// </summary>
		public void CreateTableInfo(DataRow poRow) {
			_AssessLevelID = UtilStr.StrFromObj(poRow[cAssessLevelID]);
			_Executor = UtilStr.StrFromObj(poRow[cExecutor]);
			_ID = UtilStr.StrFromObj(poRow[cID]);
			_LogDate = UtilStr.StrFromObj(poRow[cLogDate]);
			_MarketID = UtilStr.StrFromObj(poRow[cMarketID]);
			_Reason = UtilStr.StrFromObj(poRow[cReason]);
			_SelfCheckFlag = UtilStr.StrFromObj(poRow[cSelfCheckFlag]);
			_UpdateTime = UtilStr.StrFromObj(poRow[cUpdateTime]);
			_UserID = UtilStr.StrFromObj(poRow[cUserID]);
		}
		/// <summary>
		/// Skips the query when the id is blank after trimming or the connection is null. Fields
		/// are filled only when exactly one row comes back, so a missing record leaves an all-empty
		/// object.
		/// </summary>
		public CleansingCheckLog_info(string pcID, DBConnSql poDBConn) {
			if (pcID.Trim().Length > 0 && poDBConn != null) {
				string lcExec = "select * from CleansingCheckLog where ID='" + pcID.Replace("'", "''") + "'";
				rsQuery lrsQry = poDBConn.OpenQuery(lcExec);
				if (lrsQry != null && lrsQry.IsOpened && lrsQry.RecCount == 1) {
					lrsQry.MoveFirst();
					CreateTableInfo(lrsQry.CurrentRow);
				}
			}
		}
		public string AssessLevelID {
			get { return _AssessLevelID; }
			set { _AssessLevelID = value;}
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
		public string Reason {
			get { return _Reason; }
			set { _Reason = value;}
		}
		public string SelfCheckFlag {
			get { return _SelfCheckFlag; }
			set { _SelfCheckFlag = value;}
		}
		public string UpdateTime {
			get { return _UpdateTime; }
			set { _UpdateTime = value;}
		}
		public string UserID {
			get { return _UserID; }
			set { _UserID = value;}
		}
		[ScriptIgnore]
		public rsXmlNode DataXMLNode {
			get {
				// Child elements are added in a fixed order, each holding the field's current
				// string.
				rsXmlNode xRecord = new rsXmlNode("CleansingCheckLogRecord", "");
				rsXmlNode xNode = null;
				xNode = new rsXmlNode(cAssessLevelID, AssessLevelID);
				xRecord.AddChild(xNode);
				xNode = new rsXmlNode(cExecutor, Executor);
				xRecord.AddChild(xNode);
				xNode = new rsXmlNode(cID, ID);
				xRecord.AddChild(xNode);
				xNode = new rsXmlNode(cLogDate, LogDate);
				xRecord.AddChild(xNode);
				xNode = new rsXmlNode(cMarketID, MarketID);
				xRecord.AddChild(xNode);
				xNode = new rsXmlNode(cReason, Reason);
				xRecord.AddChild(xNode);
				xNode = new rsXmlNode(cSelfCheckFlag, SelfCheckFlag);
				xRecord.AddChild(xNode);
				xNode = new rsXmlNode(cUpdateTime, UpdateTime);
				xRecord.AddChild(xNode);
				xNode = new rsXmlNode(cUserID, UserID);
				xRecord.AddChild(xNode);
				return xRecord;
			}
		}
		/// <summary>
		/// ID is not in the column list, so the insert never writes the key and its value depends
		/// on how the table handles an omitted column.
		/// </summary>
		public string InsertSql() {
			return
			" insert into CleansingCheckLog " +
			" (AssessLevelID,Executor,LogDate,MarketID,Reason,SelfCheckFlag,UpdateTime,UserID) " +
			" values (" +
			"'" + SqlText(_AssessLevelID) +
			"','" + SqlText(_Executor) +
			"','" + SqlText(_LogDate) +
			"','" + SqlText(_MarketID) +
			"','" + SqlText(_Reason) +
			"','" + SqlText(_SelfCheckFlag) +
			"','" + SqlText(_UpdateTime) +
			"','" + SqlText(_UserID) +
			"') "
			;
		}
		/// <summary>
		/// Every column but ID is set from the fields, date and numeric ones too as quoted text, so
		/// their strings must be in a form the server will convert.
		/// </summary>
		public string UpdateSql() {
			return
			" update CleansingCheckLog " +
			" set AssessLevelID='" + SqlText(_AssessLevelID) +
			"',Executor='" + SqlText(_Executor) +
			"',LogDate='" + SqlText(_LogDate) +
			"',MarketID='" + SqlText(_MarketID) +
			"',Reason='" + SqlText(_Reason) +
			"',SelfCheckFlag='" + SqlText(_SelfCheckFlag) +
			"',UpdateTime='" + SqlText(_UpdateTime) +
			"',UserID='" + SqlText(_UserID) +
			"' " +
			" where  ID='" + SqlText(_ID) + "'"
			;
		}
		public string DeleteSql() {
			return "Delete CleansingCheckLog where ID='" + SqlText(_ID) + "'";
		}
		/// <summary>
		/// Doubles single quotes, e.g. it's becomes it''s, and turns null into an empty string.
		/// </summary>
		private static string SqlText(string pcValue) {
			return pcValue == null ? "" : pcValue.Replace("'", "''");
		}
	}
}
