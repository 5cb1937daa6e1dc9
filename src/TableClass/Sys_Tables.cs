/*
 * Maps rows of the Sys_Tables table to an editable record, and turns that record into XML and into
 * insert, update and delete SQL text. A record is filled either from a DataRow it is given or by
 * querying the row whose TableId matches through a DBConnSql connection. All eight fields stay
 * plain strings that start empty. The SQL builders pass every value through EscapeSql and use
 * TableId as the key. The two query classes read typed values from the current row of an rsQuery
 * result.
 */
using System;
using SysBaseLibs;

namespace SysDataLibs.TableClass
{
    //表格数据类，显示数据表格的所有属性
    /// <summary>
    /// 表格数据类，显示数据表格的所有属性
    /// </summary>
    public class Sys_Tables_info :ITableInfo
    {
        /// <summary>
        /// These names serve as DataRow column keys in CreateTableInfo and as XML element names, so
        /// they must match the Sys_Tables column names exactly.
        /// </summary>
        public const string cIsCreate = "IsCreate";
        public const string cIsInMemory = "IsInMemory";
        public const string cRemark = "Remark";
        public const string cSysType = "SysType";
        public const string cTableDesc = "TableDesc";
        public const string cTableId = "TableId";
        public const string cTableName = "TableName";
        public const string cTableType = "TableType";
        /// <summary>
        /// Empty defaults mean a record from the parameterless constructor or a failed lookup
        /// produces '' values in SQL and XML rather than null.
        /// </summary>
        private string _IsCreate = "";
        private string _IsInMemory = "";
        private string _Remark = "";
        private string _SysType = "";
        private string _TableDesc = "";
        private string _TableId = "";
        private string _TableName = "";
        private string _TableType = "";
		 
		public Sys_Tables_info() { }

        public Sys_Tables_info(System.Data.DataRow poRow)
        {
            CreateTableInfo(poRow);
        }

        /// <summary>
        /// Copies all eight columns through UtilStr.StrFromObj, and can be called again to reload
        /// the record. The DataRow string indexer throws ArgumentException if a named column is
        /// missing from the row.
        /// </summary>
        public void CreateTableInfo(System.Data.DataRow poRow)
        {
            _IsCreate = UtilStr.StrFromObj(poRow[cIsCreate]);
            _IsInMemory = UtilStr.StrFromObj(poRow[cIsInMemory]);
            _Remark = UtilStr.StrFromObj(poRow[cRemark]);
            _SysType = UtilStr.StrFromObj(poRow[cSysType]);
            _TableDesc = UtilStr.StrFromObj(poRow[cTableDesc]);
            _TableId = UtilStr.StrFromObj(poRow[cTableId]);
            _TableName = UtilStr.StrFromObj(poRow[cTableName]);
            _TableType = UtilStr.StrFromObj(poRow[cTableType]);
        }

        /// <summary>
        /// pcTableId must not be null, because it is trimmed before anything else is checked. A
        /// blank id, a null connection, or a lookup that does not return exactly one row leaves
        /// every field empty without raising an error. For example, id T01 builds select * from
        /// Sys_Tables where TableId='T01'.
        /// </summary>
        public Sys_Tables_info(string pcTableId, DBConnSql poDBConn)
        {
            if (pcTableId.Trim().Length>0 && poDBConn != null)
            {
                string lcSqlstr = "select * from Sys_Tables where TableId='" + EscapeSql(pcTableId) + "'";
                var oQryInfo = poDBConn.OpenQuery(lcSqlstr);
                // Both zero matches and duplicate matches are treated as not found.
                if (oQryInfo != null && oQryInfo.IsOpened && oQryInfo.RecCount==1)
                {
                    // The cursor is moved to the first record before CurrentRow is read.
                    oQryInfo.MoveFirst();
                    CreateTableInfo(oQryInfo.CurrentRow);
                }
            }
        }
			 
		public string IsCreate 
		{ 
			get { return this._IsCreate; }
			set { this._IsCreate = value; }
		}

		public string IsInMemory 
		{ 
			get { return this._IsInMemory; }
			set { this._IsInMemory = value; }
		}

		public string Remark 
		{ 
			get { return this._Remark; }
			set { this._Remark = value; }
		}

		public string SysType 
		{ 
			get { return this._SysType; }
			set { this._SysType = value; }
		}

		public string TableDesc 
		{ 
			get { return this._TableDesc; }
			set { this._TableDesc = value; }
		}

		public string TableId 
		{ 
			get { return this._TableId; }
			set { this._TableId = value; }
		}

		public string TableName 
		{ 
			get { return this._TableName; }
			set { this._TableName = value; }
		}

		public string TableType 
		{ 
			get { return this._TableType; }
			set { this._TableType = value; }
		}

        /// <summary>
        /// 数据转XML格式
        /// </summary>
        [System.Web.Script.Serialization.ScriptIgnore]
        public SysBaseLibs.rsXmlNode DataXMLNode
        {
            get
            {
                // A new Sys_TablesRecord tree is built on every get. It has one child per field,
                // named by the column constants. ScriptIgnore keeps this property out of
                // JavaScriptSerializer output.
                SysBaseLibs.rsXmlNode xmlNode = new SysBaseLibs.rsXmlNode("Sys_TablesRecord", "");
                SysBaseLibs.rsXmlNode childNode = null;
                
                childNode = new SysBaseLibs.rsXmlNode(cIsCreate, IsCreate);
                xmlNode.AddChild(childNode);

                childNode = new SysBaseLibs.rsXmlNode(cIsInMemory, IsInMemory);
                xmlNode.AddChild(childNode);

                childNode = new SysBaseLibs.rsXmlNode(cRemark, Remark);
                xmlNode.AddChild(childNode);

                childNode = new SysBaseLibs.rsXmlNode(cSysType, SysType);
                xmlNode.AddChild(childNode);

                childNode = new SysBaseLibs.rsXmlNode(cTableDesc, TableDesc);
                xmlNode.AddChild(childNode);

                childNode = new SysBaseLibs.rsXmlNode(cTableId, TableId);
                xmlNode.AddChild(childNode);

                childNode = new SysBaseLibs.rsXmlNode(cTableName, TableName);
                xmlNode.AddChild(childNode);

                childNode = new SysBaseLibs.rsXmlNode(cTableType, TableType);
                xmlNode.AddChild(childNode);

                
                return xmlNode;
                
            }
        }
        /// <summary>
        /// 生成SQL插入语句
        /// </summary>
        public string InsertSql()
        {
            // The column list and the values list must stay in the same order. For example, a
            // Remark of it's is written as 'it''s'.
            return " insert into Sys_Tables "
                + " (IsCreate,IsInMemory,Remark,SysType,TableDesc,TableId,TableName,TableType) "
                + " values ('" + EscapeSql(_IsCreate) + "','" + EscapeSql(_IsInMemory) + "','" + EscapeSql(_Remark) + "','" + EscapeSql(_SysType) + "','" + EscapeSql(_TableDesc) + "','" + EscapeSql(_TableId) + "','" + EscapeSql(_TableName) + "','" + EscapeSql(_TableType) + "') ";
        }
        /// <summary>
        /// 生成SQL更新语句
        /// </summary>
        public string UpdateSql()
        {
            // TableId is left out of the set list and used only in the where clause. Because of
            // this, an update matches the row by whatever id the object currently holds.
            return " update Sys_Tables "
                + " set IsCreate='" + EscapeSql(_IsCreate) + "',IsInMemory='" + EscapeSql(_IsInMemory) + "',Remark='" + EscapeSql(_Remark) + "',SysType='" + EscapeSql(_SysType) + "',TableDesc='" + EscapeSql(_TableDesc) + "',TableName='" + EscapeSql(_TableName) + "',TableType='" + EscapeSql(_TableType) + "' "
                + " where  TableId='" + EscapeSql(_TableId) + "'";
        }

        public string DeleteSql() { return "Delete Sys_Tables where TableId='" + EscapeSql(_TableId) + "'"; }

        /// <summary>
        /// Null becomes an empty string, and each single quote is doubled so the value stays inside
        /// its quoted literal.
        /// </summary>
        private static string EscapeSql(string pcValue)
        {
            return pcValue == null ? "" : pcValue.Replace("'", "''");
        }
    }


    //表格Query类
	public class Sys_Tables_Qry :SysBaseLibs.rsQuery
	{
		/// <summary>
		/// The query class reads these flags through GetBool, whereas Sys_Tables_info keeps them as
		/// raw strings.
		/// </summary>
		public bool IsCreate			{ get { return GetBool("IsCreate"); } }
		public bool IsInMemory			{ get { return GetBool("IsInMemory"); } }
		public string Remark			{ get { return GetString("Remark"); } }
		public string SysType			{ get { return GetString("SysType"); } }
		public string TableDesc			{ get { return GetString("TableDesc"); } }
		public string TableId			{ get { return GetString("TableId"); } }
		public string TableName			{ get { return GetString("TableName"); } }
		public string TableType			{ get { return GetString("TableType"); } }
	}

    /// <summary>
    /// 查询用户显示的栏位数据类
    /// </summary>
    public class Sys_UserDefaultColumns_Qry :SysBaseLibs.rsQuery
    {
        public string ColumnId { get { return GetString("ColumnId"); } }
        /// <summary>
        /// Sequence and UserDefaultId are read with GetInt but exposed as Int64.
        /// </summary>
        public Int64 Sequence { get { return GetInt("Sequence"); } }
        public string TableId { get { return GetString("TableId"); } }
        public Int64 UserDefaultId { get { return GetInt("UserDefaultId"); } }
        public string UserId { get { return GetString("UserId"); } }
    }

}
