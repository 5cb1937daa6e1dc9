/*
 * Holds one CorporationType record as three strings, filled from a DataRow, from a select on
 * CorporationTypeID, or by setters. It produces its XML record and its insert, update and delete
 * SQL text. The insert writes CorporationTypeID itself, so the caller sets it before inserting;
 * update and delete also locate the row by it.
 */
using System;
using System.Data;
using System.Web.Script.Serialization;
using SysBaseLibs;

namespace SysDataLibs.TableClass {
	public class CorporationType_info : ITableInfo {
		public const string cCorporationTypeID = "CorporationTypeID";
		public const string cIsLock = "IsLock";
		public const string cNames = "Names";
		string _CorporationTypeID = "";
		string _IsLock = "";
		string _Names = "";
		public CorporationType_info() { }
		public CorporationType_info(DataRow poRow) {
			CreateTableInfo(poRow);
		}
		/// <summary>
		/// A row missing any of the three named columns makes the DataRow indexer throw.
		/// </summary>
		public void CreateTableInfo(DataRow poRow) {
			_CorporationTypeID = UtilStr.StrFromObj(poRow[cCorporationTypeID]);
			_IsLock = UtilStr.StrFromObj(poRow[cIsLock]);
			_Names = UtilStr.StrFromObj(poRow[cNames]);
		}
		/// <summary>
		/// A blank id or null connection skips the query. Fields change only when exactly one row
		/// matches, so an unknown id leaves all three empty.
		/// </summary>
		public CorporationType_info(string pcCorporationTypeID, DBConnSql poDBConn) {
			if (pcCorporationTypeID.Trim().Length > 0 && poDBConn != null) {
				string lcExec = "select * from CorporationType where CorporationTypeID='" + pcCorporationTypeID.Replace("'", "''") + "'";
				rsQuery lrsQry = poDBConn.OpenQuery(lcExec);
				if (lrsQry != null && lrsQry.IsOpened && lrsQry.RecCount == 1) {
					lrsQry.MoveFirst();
					CreateTableInfo(lrsQry.CurrentRow);
				}
			}
		}
		public string CorporationTypeID {
			get { return _CorporationTypeID; }
			set { _CorporationTypeID = value;}
		}
		public string IsLock {
			get { return _IsLock; }
			set { _IsLock = value;}
		}
		public string Names {
			get { return _Names; }
			set { _Names = value;}
		}
		[ScriptIgnore]
		public rsXmlNode DataXMLNode {
			get {
				rsXmlNode xRecord = new rsXmlNode("CorporationTypeRecord", "");
				rsXmlNode xNode = null;
				xNode = new rsXmlNode(cCorporationTypeID, CorporationTypeID);
				xRecord.AddChild(xNode);
				xNode = new rsXmlNode(cIsLock, IsLock);
				xRecord.AddChild(xNode);
				xNode = new rsXmlNode(cNames, Names);
				xRecord.AddChild(xNode);
				return xRecord;
			}
		}
		public string InsertSql() {
			return
			" insert into CorporationType " +
			" (CorporationTypeID,IsLock,Names) " +
			" values ('" + SqlText(_CorporationTypeID) +
			"','" + SqlText(_IsLock) +
			"','" + SqlText(_Names) +
			"') "
			;
		}
		/// <summary>
		/// Only IsLock and Names are changed; CorporationTypeID serves just to find the row and is
		/// never rewritten here.
		/// </summary>
		public string UpdateSql() {
			return
			" update CorporationType " +
			" set IsLock='" + SqlText(_IsLock) +
			"',Names='" + SqlText(_Names) +
			"' " +
			" where  CorporationTypeID='" + SqlText(_CorporationTypeID) + "'"
			;
		}
		public string DeleteSql() {
			return "Delete CorporationType where CorporationTypeID='" + SqlText(_CorporationTypeID) + "'";
		}
		/// <summary>
		/// Doubles single quotes, e.g. it's becomes it''s, and turns null into an empty string.
		/// </summary>
		private static string SqlText(string pcValue) {
			return pcValue == null ? "" : pcValue.Replace("'", "''");
		}
	}
}
