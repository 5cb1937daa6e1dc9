using System;
using System.Data;
using SysBaseLibs;

namespace SysDataLibs.TableClass {

	///<summary>
	///供应商 供应商的友,_info类
	///</summary>
	public class Suppliers_info : ITableInfo {
	
		///<summary>
		///地址  属性名:Address
		///</summary>
		public const string cAddress = "Address";
		///<summary>
		///地区  属性名:HabitatID
		///</summary>
		public const string cHabitatID = "HabitatID";
		///<summary>
		///联系人  属性名:Linkman
		///</summary>
		public const string cLinkman = "Linkman";
		///<summary>
		///供应商  属性名:Name
		///</summary>
		public const string cName = "Name";
		///<summary>
		///供应商ID  属性名:SupplierID
		///</summary>
		public const string cSupplierID = "SupplierID";
		///<summary>
		///电话  属性名:Tel
		///</summary>
		public const string cTel = "Tel";
		///<summary>
		///用户  属性名:UserID
		///</summary>
		public const string cUserID = "UserID";
		
		
		///<summary>
		///地址 属性值变量
		///</summary>
		private string _Address = "";
		///<summary>
		///地区 属性值变量
		///</summary>
		private string _HabitatID = "";
		///<summary>
		///联系人 属性值变量
		///</summary>
		private string _Linkman = "";
		///<summary>
		///供应商 属性值变量
		///</summary>
		private string _Name = "";
		///<summary>
		///供应商ID 属性值变量
		///</summary>
		private string _SupplierID = "";
		///<summary>
		///电话 属性值变量
		///</summary>
		private string _Tel = "";
		///<summary>
		///用户 属性值变量
		///</summary>
		private string _UserID = "";


		///<summary>
		///给成员变量赋初值
		///</summary>
		public Suppliers_info() {
		}

		///<summary>
		///从数据行给成员变量赋值
		///</summary>
		///<param name="poRow">数据行，DataRow类型，DataRow类型</param>
		public Suppliers_info(System.Data.DataRow poRow) {
		    this.CreateTableInfo(poRow);
		}

		///<summary>
		///从数据行给成员变量赋值
		///</summary>
		///<param name="poRow">数据行，DataRow类型，DataRow类型</param>
		public void CreateTableInfo(System.Data.DataRow poRow) {
			// Every column named by the constants must exist in poRow, otherwise the DataRow
			// indexer throws ArgumentException.
			_Address = UtilStr.StrFromObj(poRow[cAddress]);
			_HabitatID = UtilStr.StrFromObj(poRow[cHabitatID]);
			_Linkman = UtilStr.StrFromObj(poRow[cLinkman]);
			_Name = UtilStr.StrFromObj(poRow[cName]);
			_SupplierID = UtilStr.StrFromObj(poRow[cSupplierID]);
			_Tel = UtilStr.StrFromObj(poRow[cTel]);
			_UserID = UtilStr.StrFromObj(poRow[cUserID]);
		}
	
		///<summary>
		///根据主键创建数据对象
		///</summary>
		///<param name="pcSupplierID">供应商ID，主键，String类型</param>
		///<param name="poDBConn">数据库连接</param>
		public Suppliers_info(string pcSupplierID, DBConnSql poDBConn) {
			// pcSupplierID must not be null, because Trim() on null throws NullReferenceException.
			// A blank ID or a null connection leaves every field as "".
			if ( pcSupplierID.Trim().Length > 0 && poDBConn != null){
				// The ID is embedded as a quoted literal, so every value must pass through
				// EscapeSql; for example O'Neil is written as O''Neil.
				string lcSql = "select * from Suppliers where SupplierID='" + EscapeSql(pcSupplierID) + "'";
				rsQuery oRs = poDBConn.OpenQuery(lcSql);
				// Fields are filled only when exactly one row matches; zero or several rows leave
				// the object in its default state, with no error raised.
				if (oRs != null && oRs.IsOpened && oRs.RecCount == 1) {
          // Moves to the single row before CurrentRow is read.
          oRs.MoveFirst();
					this.CreateTableInfo(oRs.CurrentRow);
				}
			}
		}

		///<summary>
		///转义SQL字符串中的单引号
		///</summary>
		private static string EscapeSql(string pcValue) {
			// A null value becomes "". Each single quote is doubled, so "a'b" becomes "a''b" and
			// stays inside the quoted literal.
			return pcValue == null ? "" : pcValue.Replace("'", "''");
		}
		
		
		#region  属性读写
		///<summary>
		///地址 属性
		///</summary>
		///<remarks>
		///地址,属性名:Address,数据表字段名:Address, 字段类型:nvarchar(100)
		///</remarks>
	 	public string Address{
	 		get{
	 			return _Address;
	 		}
	 		set{
	 			_Address = value;
	 		}
		}
		///<summary>
		///地区 属性
		///</summary>
		///<remarks>
		///地区,属性名:HabitatID,数据表字段名:HabitatID, 字段类型:int
		///</remarks>
	 	public string HabitatID{
	 		get{
	 			return _HabitatID;
	 		}
	 		set{
	 			_HabitatID = value;
	 		}
		}
		///<summary>
		///联系人 属性
		///</summary>
		///<remarks>
		///联系人,属性名:Linkman,数据表字段名:Linkman, 字段类型:nvarchar(255)
		///</remarks>
	 	public string Linkman{
	 		get{
	 			return _Linkman;
	 		}
	 		set{
	 			_Linkman = value;
	 		}
		}
		///<summary>
		///供应商 属性
		///</summary>
		///<remarks>
		///供应商,属性名:Name,数据表字段名:Name, 字段类型:nvarchar(100)
		///</remarks>
	 	public string Name{
	 		get{
	 			return _Name;
	 		}
	 		set{
	 			_Name = value;
	 		}
		}
		///<summary>
		///供应商ID 属性
		///</summary>
		///<remarks>
		///供应商ID,属性名:SupplierID,数据表字段名:SupplierID, 字段类型:varchar(40)
		///</remarks>
	 	public string SupplierID{
	 		get{
	 			return _SupplierID;
	 		}
	 		set{
	 			_SupplierID = value;
	 		}
		}
		///<summary>
		///电话 属性
		///</summary>
		///<remarks>
		///电话,属性名:Tel,数据表字段名:Tel, 字段类型:nvarchar(15)
		///</remarks>
	 	public string Tel{
	 		get{
	 			return _Tel;
	 		}
	 		set{
	 			_Tel = value;
	 		}
		}
		///<summary>
		///用户 属性
		///</summary>
		///<remarks>
		///用户,属性名:UserID,数据表字段名:UserID, 字段类型:varchar(40)
		///</remarks>
	 	public string UserID{
	 		get{
	 			return _UserID;
	 		}
	 		set{
	 			_UserID = value;
	 		}
		}
		#endregion
		
		#region  转换为XML节点
		///<summary>
		///数据对象转换成的XML节点,rsXmlNode类型
		///</summary>
		[System.Web.Script.Serialization.ScriptIgnore]
		public rsXmlNode DataXMLNode {
			// A new node tree is built on every read, so changes to it are not copied back to the
			// fields. ScriptIgnore keeps it out of JavaScriptSerializer output.
			get{
				// Child element names equal the column constants and follow a fixed order.
				rsXmlNode oRoot = new rsXmlNode("SuppliersRecord","");
        rsXmlNode oNode = null;
				oNode = new rsXmlNode(cAddress, Address);
				oRoot.AddChild(oNode);
				oNode = new rsXmlNode(cHabitatID, HabitatID);
				oRoot.AddChild(oNode);
				oNode = new rsXmlNode(cLinkman, Linkman);
				oRoot.AddChild(oNode);
				oNode = new rsXmlNode(cName, Name);
				oRoot.AddChild(oNode);
				oNode = new rsXmlNode(cSupplierID, SupplierID);
				oRoot.AddChild(oNode);
				oNode = new rsXmlNode(cTel, Tel);
				oRoot.AddChild(oNode);
				oNode = new rsXmlNode(cUserID, UserID);
				oRoot.AddChild(oNode);
				return oRoot;
			}
		}
		#endregion

		#region  SQL生成函数

		///<summary>
		///生成 insert Sql语句
		///</summary>
		public string InsertSql() {
			// SupplierID is not in the column list, so _SupplierID is never written by this
			// statement.
			return " insert into Suppliers " +
				 " (Address,HabitatID,Linkman,Name,Tel,UserID) " +
				 " values " +
				 "('" + EscapeSql(_Address) + "','" + EscapeSql(_HabitatID) + "','" + EscapeSql(_Linkman) + "','" + EscapeSql(_Name) + "','" + EscapeSql(_Tel) + "','" + EscapeSql(_UserID) + "') ";
		}

		///<summary>
		///生成 update Sql语句
		///</summary>
		public string UpdateSql() {
			// The row is matched by _SupplierID, and SupplierID itself is never changed here.
			return " update Suppliers " +
				 " set Address='" + EscapeSql(_Address) + "',HabitatID='" + EscapeSql(_HabitatID) + "',Linkman='" + EscapeSql(_Linkman) + "',Name='" + EscapeSql(_Name) + "',Tel='" + EscapeSql(_Tel) + "',UserID='" + EscapeSql(_UserID) + "' " +
				 " where " +
				 " SupplierID='" + EscapeSql(_SupplierID) + "'";
		}

		///<summary>
		///生成 Delete Sql语句
		///</summary>
		public string DeleteSql() {
			return "Delete Suppliers where SupplierID='" + EscapeSql(_SupplierID) + "'";
		}

		#endregion 


	}
}
