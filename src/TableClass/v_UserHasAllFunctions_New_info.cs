/*
 * Maps one row of v_UserHasAllFunctions_New into ten string fields and turns them back out as XML
 * or SQL text. A record is filled either through its properties or from a DataRow via
 * CreateTableInfo, which the DataRow constructor calls. The column-name constants tie the row
 * lookup and the XML element names together. DataXMLNode, InsertSql and UpdateSql all read the
 * same private fields, so whatever was last loaded or set is what they emit, while DeleteSql reads
 * no field.
 */
using System;
using System.Data;

using SysBaseLibs;

namespace SysDataLibs.TableClass
{
	/// <summary>
	/// v_UserHasAllFunctions_New数据表记录实体类
	/// </summary>
	public class v_UserHasAllFunctions_New_info : ITableInfo
	{
		#region CONSTS数据表字段常量

		/// <summary>
		/// These constants serve as DataRow indexers and as XML child element names, so renaming
		/// one changes both the lookup and the XML output; the SQL builders spell the column names
		/// out separately and are kept in step by hand.
		/// </summary>
		public const string cFunctionId = "FunctionId";
		public const string cIsAdd = "IsAdd";
		public const string cIsAudit = "IsAudit";
		public const string cIsBrowse = "IsBrowse";
		public const string cIsDelete = "IsDelete";
		public const string cIsPrint = "IsPrint";
		public const string cIsUpdate = "IsUpdate";
		public const string cPageName = "PageName";
		public const string crfrom = "rfrom";
		public const string cUserId = "UserId";
		#endregion CONSTS

		#region 属性区
		/// <summary>
		/// 菜单的FunctionId
		/// </summary>
		private string _FunctionId = "";
		/// <summary>
		/// 是否允许新增
		/// </summary>
		private string _IsAdd = "";
		/// <summary>
		/// 是否允许审核
		/// </summary>
		private string _IsAudit = "";
		/// <summary>
		/// 是否允许浏览
		/// </summary>
		private string _IsBrowse = "";
		/// <summary>
		/// 是否允许删除
		/// </summary>
		private string _IsDelete = "";
		/// <summary>
		/// 是否开启打印
		/// </summary>
		private string _IsPrint = "";
		/// <summary>
		/// 是否开启更新
		/// </summary>
		private string _IsUpdate = "";
		/// <summary>
		/// 菜单名
		/// </summary>
		private string _PageName = "";
		/// <summary>
		/// 来源
		/// </summary>
		private string _rfrom = "";
		/// <summary>
		/// 用户ID
		/// </summary>
		private string _UserId = "";
		#endregion

		#region 构造过程
		/// <summary>
		/// Leaves every field as an empty string until properties are set or CreateTableInfo is
		/// called.
		/// </summary>
		public v_UserHasAllFunctions_New_info()
		{
		}

		/// <summary>
		/// Loads every field at once; the row needs all ten columns named by the constants, or the
		/// indexer in CreateTableInfo throws.
		/// </summary>
		public v_UserHasAllFunctions_New_info( DataRow poRow )
		{
			CreateTableInfo( poRow );
		}


		/// <summary>
		/// Overwrites all ten fields, so calling it again on an existing record replaces earlier
		/// values rather than merging them. Each column value passes through UtilStr.StrFromObj to
		/// become a string.
		/// </summary>
		public void CreateTableInfo( DataRow poRow )
		{
			this._FunctionId = UtilStr.StrFromObj( poRow[cFunctionId] );
			this._IsAdd = UtilStr.StrFromObj( poRow[cIsAdd] );
			this._IsAudit = UtilStr.StrFromObj( poRow[cIsAudit] );
			this._IsBrowse = UtilStr.StrFromObj( poRow[cIsBrowse] );
			this._IsDelete = UtilStr.StrFromObj( poRow[cIsDelete] );
			this._IsPrint = UtilStr.StrFromObj( poRow[cIsPrint] );
			this._IsUpdate = UtilStr.StrFromObj( poRow[cIsUpdate] );
			this._PageName = UtilStr.StrFromObj( poRow[cPageName] );
			this._rfrom = UtilStr.StrFromObj( poRow[crfrom] );
			this._UserId = UtilStr.StrFromObj( poRow[cUserId] );
		}


		#endregion

		#region 获取、设置属性的值
		/// <summary>
		/// 菜单的FunctionId
		/// </summary>
		public string FunctionId
		{
			get
			{
				return this._FunctionId;
			}
			set
			{
				this._FunctionId = value;
			}
		}

		/// <summary>
		/// 是否允许新增
		/// </summary>
		public string IsAdd
		{
			// Flags such as IsAdd are kept as strings exactly as read from the row; nothing in
			// this class parses them into booleans.
			get
			{
				return this._IsAdd;
			}
			set
			{
				this._IsAdd = value;
			}
		}

		/// <summary>
		/// 是否允许审核
		/// </summary>
		public string IsAudit
		{
			get
			{
				return this._IsAudit;
			}
			set
			{
				this._IsAudit = value;
			}
		}

		/// <summary>
		/// 是否允许浏览
		/// </summary>
		public string IsBrowse
		{
			get
			{
				return this._IsBrowse;
			}
			set
			{
				this._IsBrowse = value;
			}
		}

		/// <summary>
		/// 是否允许删除
		/// </summary>
		public string IsDelete
		{
			get
			{
				return this._IsDelete;
			}
			set
			{
				this._IsDelete = value;
			}
		}

		/// <summary>
		/// 是否开启打印
		/// </summary>
		public string IsPrint
		{
			get
			{
				return this._IsPrint;
			}
			set
			{
				this._IsPrint = value;
			}
		}

		/// <summary>
		/// 是否开启更新
		/// </summary>
		public string IsUpdate
		{
			get
			{
				return this._IsUpdate;
			}
			set
			{
				this._IsUpdate = value;
			}
		}

		/// <summary>
		/// 菜单名
		/// </summary>
		public string PageName
		{
			get
			{
				return this._PageName;
			}
			set
			{
				this._PageName = value;
			}
		}

		/// <summary>
		/// 来源
		/// </summary>
		public string rfrom
		{
			get
			{
				return this._rfrom;
			}
			set
			{
				this._rfrom = value;
			}
		}

		/// <summary>
		/// 用户ID
		/// </summary>
		public string UserId
		{
			get
			{
				return this._UserId;
			}
			set
			{
				this._UserId = value;
			}
		}

		#endregion

		#region 数据表结构转换为XML节点
		/// <summary>
		/// 活动表结构转换为XML节点
		/// </summary>
		[System.Web.Script.Serialization.ScriptIgnore]
		public rsXmlNode DataXMLNode
		{
			// Builds a new node tree on each read, so editing the returned tree does not change
			// the record. The parent is named v_UserHasAllFunctions_NewRecord with empty text, and
			// it gets one child per field in the fixed order below.
			get
			{
				rsXmlNode oNode_Parent = new rsXmlNode( "v_UserHasAllFunctions_NewRecord", "" );
				rsXmlNode oNode = null;

				oNode = new rsXmlNode( cFunctionId, this.FunctionId);
				oNode_Parent.AddChild(oNode);
				oNode = new rsXmlNode( cIsAdd, this.IsAdd);
				oNode_Parent.AddChild(oNode);
				oNode = new rsXmlNode( cIsAudit, this.IsAudit);
				oNode_Parent.AddChild(oNode);
				oNode = new rsXmlNode( cIsBrowse, this.IsBrowse);
				oNode_Parent.AddChild(oNode);
				oNode = new rsXmlNode( cIsDelete, this.IsDelete);
				oNode_Parent.AddChild(oNode);
				oNode = new rsXmlNode( cIsPrint, this.IsPrint);
				oNode_Parent.AddChild(oNode);
				oNode = new rsXmlNode( cIsUpdate, this.IsUpdate);
				oNode_Parent.AddChild(oNode);
				oNode = new rsXmlNode( cPageName, this.PageName);
				oNode_Parent.AddChild(oNode);
				oNode = new rsXmlNode( crfrom, this.rfrom);
				oNode_Parent.AddChild(oNode);
				oNode = new rsXmlNode( cUserId, this.UserId);
				oNode_Parent.AddChild(oNode);
				return oNode_Parent;
			}
		}
		#endregion

		#region SQL字符串转义
		/// <summary>
		/// 转义SQL字符串中的单引号
		/// </summary>
		private static string SqlStr( string psValue )
		{
			// Turns null into an empty string and doubles each single quote, so a'b becomes a''b
			// and can sit inside a quoted SQL literal without closing it early.
			return psValue == null ? "" : psValue.Replace( "'", "''" );
		}
		#endregion

		#region 构造新增SQL语句
		/// <summary>
		/// 构造新增SQL语句
		/// </summary>
		public string InsertSql()
		{
			// Every value, the flag fields included, is written as a quoted string literal; the
			// column list and the value list must stay aligned position by position, or values
			// land in the wrong columns.
			return " insert into v_UserHasAllFunctions_New " +
					" (FunctionId,IsAdd,IsAudit,IsBrowse,IsDelete,IsPrint,IsUpdate,PageName,rfrom,UserId)" +
					"  values ('" + SqlStr(_FunctionId) + "','" + SqlStr(_IsAdd) + "','" + SqlStr(_IsAudit) + "','" + SqlStr(_IsBrowse) + "','" + SqlStr(_IsDelete) + "','" + SqlStr(_IsPrint) + "','" + SqlStr(_IsUpdate) + "','" + SqlStr(_PageName) + "','" + SqlStr(_rfrom) + "','" + SqlStr(_UserId) + "') ";
		}
		#endregion

		#region 构造更新SQL语句
		/// <summary>
		/// 构造更新SQL语句
		/// </summary>
		public string UpdateSql()
		{
			// Sets all ten columns from the current fields, and the returned text ends with an
			// open where clause, so whatever is appended to it becomes the row filter.
			return " update v_UserHasAllFunctions_New "+ 
					" set FunctionId='" + SqlStr(_FunctionId) + "',IsAdd='" + SqlStr(_IsAdd) + "',IsAudit='" + SqlStr(_IsAudit) + "',IsBrowse='" + SqlStr(_IsBrowse) + "',IsDelete='" + SqlStr(_IsDelete) + "',IsPrint='" + SqlStr(_IsPrint) + "',IsUpdate='" + SqlStr(_IsUpdate) + "',PageName='" + SqlStr(_PageName) + "',rfrom='" + SqlStr(_rfrom) + "',UserId='" + SqlStr(_UserId) + "'" + 
					"  where  ";
		}
		#endregion

		#region 构造删除SQL语句
		/// <summary>
		/// 构造删除SQL语句
		/// </summary>
		public string DeleteSql()
		{
			// Uses no field of the record; like UpdateSql, it ends with an open where clause, so
			// text appended to it selects the rows to delete.
			return "Delete v_UserHasAllFunctions_New where ";
		}
		#endregion

	}
}
