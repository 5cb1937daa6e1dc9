/*
 * Holds one MarketSellerCredit record as plain strings and builds the SQL text to insert, update
 * or delete it. A record is filled either from a DataRow through CreateTableInfo or by the ID
 * constructor, which runs a select and copies the row only when exactly one match comes back. The
 * Sql methods read the private fields directly and quote each value after doubling its single
 * quotes, so every column, numeric or date, is sent as a string literal. DataXMLNode gives the
 * same fields as an XML node.
 */
using System;
using System.Linq;
using System.Web.Script.Serialization;
using SysBaseLibs;
using System.Data;
using SysSecLibs;

namespace SysDataLibs.TableClass
{
    public class MarketSellerCredit_info : ITableInfo
    {
		public MarketSellerCredit_info()
			: base()
		{

		}
		public MarketSellerCredit_info(DataRow poRow)
			: base()
		{
			CreateTableInfo(poRow);
		}
		/// <summary>
		/// Copies all eight columns as strings, so the row must contain each of these column names,
		/// since DataRow throws on an unknown column.
		/// </summary>
		public void CreateTableInfo(DataRow poRow)
		{
			_CreditID = UtilStr.StrFromObj(poRow["CreditID"]);
			_ID = UtilStr.StrFromObj(poRow["ID"]);
			_MarketID = UtilStr.StrFromObj(poRow["MarketID"]);
			_OperatorID = UtilStr.StrFromObj(poRow["OperatorID"]);
			_Remark = UtilStr.StrFromObj(poRow["Remark"]);
			_SellerID = UtilStr.StrFromObj(poRow["SellerID"]);
			_UpdateTime = UtilStr.StrFromObj(poRow["UpdateTime"]);
			_UserID = UtilStr.StrFromObj(poRow["UserID"]);
		}
		/// <summary>
		/// With a blank ID or no connection, or when the select finds zero or several rows, the
		/// object keeps its empty-string defaults.
		/// </summary>
		public MarketSellerCredit_info(string pcID, DBConnSql poDBConn)
			: base()
		{
			if (pcID.Trim().Length > 0 && poDBConn != null)
			{
                string sql = "select * from MarketSellerCredit where ID='" + SqlText(pcID) + "'";
                rsQuery loData = poDBConn.OpenQuery(sql);
				if (loData != null && loData.IsOpened && loData.RecCount == 1)
				{
					// Positions on the single row before CurrentRow is read.
					loData.MoveFirst();
					CreateTableInfo(loData.CurrentRow);
				}
			}
		}
		private static string SqlText(string pcValue)
		{
			// Doubles each single quote so that a value stays inside its literal, for example
			// O'Hara becomes O''Hara, and null gives an empty string.
			return pcValue == null ? "" : pcValue.Replace("'", "''");
		}
		/// <summary>
		/// Column names matching the keys read in CreateTableInfo.
		/// </summary>
		public const string cCreditID = "CreditID";
		public const string cID = "ID";
		public const string cMarketID = "MarketID";
		public const string cOperatorID = "OperatorID";
		public const string cRemark = "Remark";
		public const string cSellerID = "SellerID";
		public const string cUpdateTime = "UpdateTime";
		public const string cUserID = "UserID";
		#region 属性变量
		/// <summary>
		/// Every field starts as an empty string, which the Sql methods write as '' for any value
		/// never set.
		/// </summary>
		private String _CreditID = "";
		private String _ID = "";
		private String _MarketID = "";
		private String _OperatorID = "";
		private String _Remark = "";
		private String _SellerID = "";
		private String _UpdateTime = "";
		private String _UserID = "";
		#endregion
		#region 属性 
		/// <summary>
        /// 授信id
        /// </summary>
		public String CreditID
		{
			get
			{
				return _CreditID;
			}
			set
			{
				_CreditID = value;
			}
		}
		/// <summary>
        /// id
        /// </summary>
		public String ID
		{
			get
			{
				return _ID;
			}
			set
			{
				_ID = value;
			}
		}
		/// <summary>
        /// 市场id
        /// </summary>
		public String MarketID
		{
			get
			{
				return _MarketID;
			}
			set
			{
				_MarketID = value;
			}
		}
		/// <summary>
        /// 操作员id
        /// </summary>
		public String OperatorID
		{
			get
			{
				return _OperatorID;
			}
			set
			{
				_OperatorID = value;
			}
		}
		/// <summary>
        /// 备注
        /// </summary>
		public String Remark
		{
			get
			{
				return _Remark;
			}
			set
			{
				_Remark = value;
			}
		}
		/// <summary>
        /// 经销商id
        /// </summary>
		public String SellerID
		{
			get
			{
				return _SellerID;
			}
			set
			{
				_SellerID = value;
			}
		}
		/// <summary>
        /// 更新时间
        /// </summary>
		public String UpdateTime
		{
			get
			{
				return _UpdateTime;
			}
			set
			{
				_UpdateTime = value;
			}
		}
		/// <summary>
        /// 用户id
        /// </summary>
		public String UserID
		{
			get
			{
				return _UserID;
			}
			set
			{
				_UserID = value;
			}
		}
		#endregion
        /// <summary>
        /// Kept out of JavaScriptSerializer output, and each read builds a new node with one child
        /// per field in a fixed order.
        /// </summary>
        [ScriptIgnore]
		public rsXmlNode DataXMLNode
		{
			get
			{
				rsXmlNode loNode = new rsXmlNode("MarketSellerCreditRecord", "");
				rsXmlNode loChild = null;
				loChild = new rsXmlNode("CreditID", CreditID);
				loNode.AddChild(loChild);
				loChild = new rsXmlNode("ID", ID);
				loNode.AddChild(loChild);
				loChild = new rsXmlNode("MarketID", MarketID);
				loNode.AddChild(loChild);
				loChild = new rsXmlNode("OperatorID", OperatorID);
				loNode.AddChild(loChild);
				loChild = new rsXmlNode("Remark", Remark);
				loNode.AddChild(loChild);
				loChild = new rsXmlNode("SellerID", SellerID);
				loNode.AddChild(loChild);
				loChild = new rsXmlNode("UpdateTime", UpdateTime);
				loNode.AddChild(loChild);
				loChild = new rsXmlNode("UserID", UserID);
				loNode.AddChild(loChild);
				return loNode;
			}
		}
        public string InsertSql()
        {
            // ID is left out of the column list, so the insert never sets it, while all other
            // values, including CreditID and UpdateTime, go in as quoted text.
            return " insert into MarketSellerCredit "
                 + " (CreditID,MarketID,OperatorID,Remark,SellerID,UpdateTime,UserID) "
                 + " values ("
                    + "'" + SqlText(_CreditID) + "'"
					+ ",'" + SqlText(_MarketID) + "'"
					+ ",'" + SqlText(_OperatorID) + "'"
					+ ",'" + SqlText(_Remark) + "'"
					+ ",'" + SqlText(_SellerID) + "'"
					+ ",'" + SqlText(_UpdateTime) + "'"
					+ ",'" + SqlText(_UserID) + "'"
                + ") ";
        }
        public string UpdateSql()
        {
            // Rewrites every column except ID and selects the row by ID, so an empty ID gives a
            // where clause of ID=''.
            return " update MarketSellerCredit "
                 + " set "
                    + " CreditID='" + SqlText(_CreditID) + "'"
					+ ",MarketID='" + SqlText(_MarketID) + "'"
					+ ",OperatorID='" + SqlText(_OperatorID) + "'"
					+ ",Remark='" + SqlText(_Remark) + "'"
					+ ",SellerID='" + SqlText(_SellerID) + "'"
					+ ",UpdateTime='" + SqlText(_UpdateTime) + "'"
					+ ",UserID='" + SqlText(_UserID) + "'"
                 + " where "
                + "  ID='" + SqlText(_ID) + "'";
        }
        public string DeleteSql()
        {
            // Removes the rows whose ID matches the quoted current ID.
            return "Delete MarketSellerCredit where ID='" + SqlText(_ID) + "'";
        }

    }
}
