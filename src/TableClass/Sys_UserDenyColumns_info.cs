/*
 * Holds one Sys_UserDenyColumns record as four string fields, filled from a DataRow or by looking
 * up its UserDenyColumnId. It also renders the record as an XML node and as insert, update and
 * delete SQL text. Every value placed in that SQL first passes through SqlStr.
 * Sys_UserDenyColumns_Qry reads the same columns directly from the current row of an rsQuery.
 */
using System;
using System.Linq;
using System.Text;
using System.Data;
using System.Web.Security; 
using System.Web.Script.Serialization; 
using SysBaseLibs;

namespace SysDataLibs.TableClass
{
	public  class Sys_UserDenyColumns_info :ITableInfo
	{
		public const string cColumnId="ColumnId";
		public const string cTableId="TableId";
		public const string cUserDenyColumnId="UserDenyColumnId";
		public const string cUserID="UserID";

		private string _ColumnId="";
		private string _TableId="";
		private string _UserDenyColumnId="";
		private string _UserID="";

		#region Constructor
		public Sys_UserDenyColumns_info()
		{
		}

		public Sys_UserDenyColumns_info(DataRow poRow)
		{
			CreateTableInfo(poRow);
		}

		/// <summary>
		/// Reads the four columns by name, so a row whose table lacks any of them makes the DataRow
		/// indexer throw.
		/// </summary>
		public void CreateTableInfo(DataRow poRow)
		{
			_ColumnId = UtilStr.StrFromObj(poRow[cColumnId]);
			_TableId = UtilStr.StrFromObj(poRow[cTableId]);
			_UserDenyColumnId = UtilStr.StrFromObj(poRow[cUserDenyColumnId]);
			_UserID = UtilStr.StrFromObj(poRow[cUserID]);
		}


		/// <summary>
		/// The fields keep their empty defaults unless the id is non-blank, a connection is given,
		/// and the query returns exactly one row.
		/// </summary>
		public Sys_UserDenyColumns_info(string  pcUserDenyColumnId, DBConnSql  poDBConn )
		{
			if(pcUserDenyColumnId.Trim().Length>0 && poDBConn!=null)
			{
				string lcSql="select * from Sys_UserDenyColumns where UserDenyColumnId='" + SqlStr(pcUserDenyColumnId) + "'";
				rsQuery lrsQry=poDBConn.OpenQuery(lcSql);
				if(lrsQry!=null && lrsQry.IsOpened && lrsQry.RecCount==1)
				{
					lrsQry.MoveFirst();
					CreateTableInfo(lrsQry.CurrentRow);
				}
			}
		}
		#endregion

		/// <summary>
		/// Doubles single quotes so a value stays inside its quoted SQL literal, for example O'Neil
		/// becomes O''Neil, and null becomes an empty string.
		/// </summary>
		private static string SqlStr(string pcValue)
		{
			return pcValue == null ? "" : pcValue.Replace("'", "''");
		}


		public string ColumnId
		{
			get {return _ColumnId;}
			set	{_ColumnId = value;}
		}


		public string TableId
		{
			get {return _TableId;}
			set	{_TableId = value;}
		}


		public string UserDenyColumnId
		{
			get {return _UserDenyColumnId;}
			set	{_UserDenyColumnId = value;}
		}


		public string UserID
		{
			get {return _UserID;}
			set	{_UserID = value;}
		}


		/// <summary>
		/// ScriptIgnore keeps this property out of JavaScriptSerializer output, and each read
		/// builds a new node tree.
		/// </summary>
		[ScriptIgnore()]
		public rsXmlNode DataXMLNode
		{
			get
			{
				rsXmlNode loRoot= new rsXmlNode("Sys_UserDenyColumnsRecord","");
				rsXmlNode loNode=null;
				loNode= new rsXmlNode(cColumnId, ColumnId);
				loRoot.AddChild(loNode);

				loNode= new rsXmlNode(cTableId, TableId);
				loRoot.AddChild(loNode);

				loNode= new rsXmlNode(cUserDenyColumnId, UserDenyColumnId);
				loRoot.AddChild(loNode);

				loNode= new rsXmlNode(cUserID, UserID);
				loRoot.AddChild(loNode);


				return loRoot;
			}
		}

		/// <summary>
		/// UserDenyColumnId is left out of the column list, so this statement supplies no key
		/// value.
		/// </summary>
		public string InsertSql()
		{
			return " insert into Sys_UserDenyColumns  (ColumnId,TableId,UserID)  values ('" + SqlStr(_ColumnId) +"','" + SqlStr(_TableId) +"','" + SqlStr(_UserID) +"') ";
		}

		/// <summary>
		/// Sets the three data columns on the row matched by the current UserDenyColumnId.
		/// </summary>
		public string UpdateSql()
		{
			return " update Sys_UserDenyColumns  set ColumnId='" + SqlStr(_ColumnId) +"',TableId='" + SqlStr(_TableId) +"',UserID='" + SqlStr(_UserID) +"'  where  UserDenyColumnId='" + SqlStr(_UserDenyColumnId) + "'";
		}

		public string DeleteSql()
		{
			return  "Delete Sys_UserDenyColumns where UserDenyColumnId='" + SqlStr(_UserDenyColumnId) + "'";
		}
	}
	
	public  class Sys_UserDenyColumns_Qry : rsQuery
	{
		public string ColumnId
		{
			get { return base.GetString("ColumnId");}
		}

		public string TableId
		{
			get { return base.GetString("TableId");}
		}

		/// <summary>
		/// GetInt's result is returned as a long.
		/// </summary>
		public long UserDenyColumnId
		{
			get { return base.GetInt("UserDenyColumnId");}
		}

		public string UserID
		{
			get { return base.GetString("UserID");}
		}
	}
}
