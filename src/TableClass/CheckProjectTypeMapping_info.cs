/*
 * Holds one CheckProjectTypeMapping record as five string fields and turns it into an XML record
 * or into insert, update and delete SQL text. A record is filled from a DataRow through
 * CreateTableInfo, either directly or after the id constructor selects by
 * CheckProjectTypeMappingID; otherwise the setters fill it. The SQL is only returned for the
 * caller to run. Update and delete pick the row by CheckProjectTypeMappingID, so that field must
 * be set first.
 */
using System;
using System.Data;
using System.Web.Script.Serialization;
using SysBaseLibs;

namespace SysDataLibs.TableClass {
	public class CheckProjectTypeMapping_info : ITableInfo {
		public const string cCheckItemId = "CheckItemId";
		public const string cCheckProjectTypeMappingID = "CheckProjectTypeMappingID";
		public const string cszCheckItemTypeContent = "szCheckItemTypeContent";
		public const string cszCheckItemTypeGreatCode = "szCheckItemTypeGreatCode";
		public const string cszCheckItemTypeLittleCode = "szCheckItemTypeLittleCode";
		/// <summary>
		/// Every column is kept as a string, the numeric CheckItemId too, and starts empty so the
		/// XML and SQL builders see null only if a setter stores it.
		/// </summary>
		string _CheckItemId = "";
		string _CheckProjectTypeMappingID = "";
		string _szCheckItemTypeContent = "";
		string _szCheckItemTypeGreatCode = "";
		string _szCheckItemTypeLittleCode = "";
		public CheckProjectTypeMapping_info() { }
		public CheckProjectTypeMapping_info(DataRow poRow) {
			CreateTableInfo(poRow);
		}
		/// <summary>
		/// Each column is looked up by name, so a row lacking any of the five makes the DataRow
		/// indexer throw, leaving earlier fields already overwritten.
		/// </summary>
		public void CreateTableInfo(DataRow poRow) {
			_CheckItemId = UtilStr.StrFromObj(poRow[cCheckItemId]);
			_CheckProjectTypeMappingID = UtilStr.StrFromObj(poRow[cCheckProjectTypeMappingID]);
			_szCheckItemTypeContent = UtilStr.StrFromObj(poRow[cszCheckItemTypeContent]);
			_szCheckItemTypeGreatCode = UtilStr.StrFromObj(poRow[cszCheckItemTypeGreatCode]);
			_szCheckItemTypeLittleCode = UtilStr.StrFromObj(poRow[cszCheckItemTypeLittleCode]);
		}
		/// <summary>
		/// An id that is empty or only spaces, or a null connection, skips the query and leaves
		/// every field empty; a null id throws on Trim.
		/// </summary>
		public CheckProjectTypeMapping_info(string pcCheckProjectTypeMappingID, DBConnSql poDBConn) {
			if (pcCheckProjectTypeMappingID.Trim().Length > 0 && poDBConn != null) {
				string lcExec = "select * from CheckProjectTypeMapping where CheckProjectTypeMappingID='" + pcCheckProjectTypeMappingID.Replace("'", "''") + "'";
				rsQuery lrsQry = poDBConn.OpenQuery(lcExec);
				// Fields are filled only when exactly one row matches; no match or several matches
				// leave them empty without error.
				if (lrsQry != null && lrsQry.IsOpened && lrsQry.RecCount == 1) {
					lrsQry.MoveFirst();
					CreateTableInfo(lrsQry.CurrentRow);
				}
			}
		}
		public string CheckItemId {
			get { return _CheckItemId; }
			set { _CheckItemId = value;}
		}
		public string CheckProjectTypeMappingID {
			get { return _CheckProjectTypeMappingID; }
			set { _CheckProjectTypeMappingID = value;}
		}
		public string szCheckItemTypeContent {
			get { return _szCheckItemTypeContent; }
			set { _szCheckItemTypeContent = value;}
		}
		public string szCheckItemTypeGreatCode {
			get { return _szCheckItemTypeGreatCode; }
			set { _szCheckItemTypeGreatCode = value;}
		}
		public string szCheckItemTypeLittleCode {
			get { return _szCheckItemTypeLittleCode; }
			set { _szCheckItemTypeLittleCode = value;}
		}
		[ScriptIgnore]
		public rsXmlNode DataXMLNode {
			get {
				rsXmlNode xRecord = new rsXmlNode("CheckProjectTypeMappingRecord", "");
				rsXmlNode xNode = null;
				xNode = new rsXmlNode(cCheckItemId, CheckItemId);
				xRecord.AddChild(xNode);
				xNode = new rsXmlNode(cCheckProjectTypeMappingID, CheckProjectTypeMappingID);
				xRecord.AddChild(xNode);
				xNode = new rsXmlNode(cszCheckItemTypeContent, szCheckItemTypeContent);
				xRecord.AddChild(xNode);
				xNode = new rsXmlNode(cszCheckItemTypeGreatCode, szCheckItemTypeGreatCode);
				xRecord.AddChild(xNode);
				xNode = new rsXmlNode(cszCheckItemTypeLittleCode, szCheckItemTypeLittleCode);
				xRecord.AddChild(xNode);
				return xRecord;
			}
		}
		public string InsertSql() {
			return
			" insert into CheckProjectTypeMapping " +
			" (CheckItemId,CheckProjectTypeMappingID,szCheckItemTypeContent,szCheckItemTypeGreatCode,szCheckItemTypeLittleCode) " +
			" values (" +
			"'" + SqlText(_CheckItemId) +
			"','" + SqlText(_CheckProjectTypeMappingID) +
			"','" + SqlText(_szCheckItemTypeContent) +
			"','" + SqlText(_szCheckItemTypeGreatCode) +
			"','" + SqlText(_szCheckItemTypeLittleCode) +
			"') "
			;
		}
		/// <summary>
		/// Writes every column except the key, which only picks the row; an empty key makes it
		/// match rows whose key is the empty string.
		/// </summary>
		public string UpdateSql() {
			return
			" update CheckProjectTypeMapping " +
			" set CheckItemId='" + SqlText(_CheckItemId) +
			"',szCheckItemTypeContent='" + SqlText(_szCheckItemTypeContent) +
			"',szCheckItemTypeGreatCode='" + SqlText(_szCheckItemTypeGreatCode) +
			"',szCheckItemTypeLittleCode='" + SqlText(_szCheckItemTypeLittleCode) +
			"' " +
			" where  CheckProjectTypeMappingID='" + SqlText(_CheckProjectTypeMappingID) + "'"
			;
		}
		public string DeleteSql() {
			return "Delete CheckProjectTypeMapping where CheckProjectTypeMappingID='" + SqlText(_CheckProjectTypeMappingID) + "'";
		}
		/// <summary>
		/// Doubles each single quote so the value stays inside its quoted literal, e.g. it's
		/// becomes it''s; null becomes an empty string.
		/// </summary>
		private static string SqlText(string pcValue) {
			return pcValue == null ? "" : pcValue.Replace("'", "''");
		}
	}
}
