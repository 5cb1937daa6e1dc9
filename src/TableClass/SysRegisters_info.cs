/*
 * Holds one SysRegisters record as strings and turns it into SQL text, an XML node, or an audit
 * step that creates related records. A record is filled from a DataRow, from a lookup by
 * RegisterID through DBConnSql, or by setting properties. InsertSql, UpdateSql and DeleteSql then
 * build statements from the private fields, passing each value through SqlText. Password is the
 * one property that transforms its value: it decrypts on read and encrypts on write. AuditThisInfo
 * uses the session's connection and transaction to copy this record into user, market, warrant and
 * link rows.
 */
using System;
using System.Data;

using System.Linq;
using SysBaseLibs;
using SysSecLibs;

namespace SysDataLibs.TableClass
{
    /// <summary>
    /// SysRegisters_info 的摘要说明。
    /// </summary>
	public class SysRegisters_info : ITableInfo
	{
		#region 定义所有的属性字段
		/// <summary>
		/// These names index the DataRow columns and also name the XML elements. InsertSql and
		/// UpdateSql spell the column names out on their own, so a rename must be made there too.
		/// </summary>
		public const string cIsAudit = "IsAudit";
		public const string cLinkTel = "LinkTel";
		public const string cMarketID = "MarketID";
		public const string cMarketName = "MarketName";
		public const string cPassword = "Password";
		public const string cRegionID = "RegionID";
		public const string cRegionName = "RegionName";
		public const string cRegisterDate = "RegisterDate";
		public const string cRegisterID = "RegisterID";
		public const string cRegisterIP = "RegisterIP";
		public const string cSystemID = "SystemID";
		public const string cUserCode = "UserCode";
		public const string cUserName = "UserName";
		public const string cValidEndTime = "ValidEndTime";
		public const string cValidStartTime = "ValidStartTime";
		public const string cWarrantNumber = "WarrantNumber";

		/// <summary>
		/// Every column is kept as a string and starts as "", so a record that was never loaded
		/// reports empty strings rather than null.
		/// </summary>
		private string _IsAudit = "";
		private string _LinkTel = "";
		private string _MarketID = "";
		private string _MarketName = "";
		private string _Password = "";
		private string _RegionID = "";
		private string _RegionName = "";
		private string _RegisterDate = "";
		private string _RegisterID = "";
		private string _RegisterIP = "";
		private string _SystemID = "";
		private string _UserCode = "";
		private string _UserName = "";
		private string _ValidEndTime = "";
		private string _ValidStartTime = "";
		private string _WarrantNumber = "";
		#endregion

		/// <summary>
		/// Leaves every field at "", for filling through the setters.
		/// </summary>
		public SysRegisters_info()
		{
		}

		public SysRegisters_info(DataRow poRow)
		{
			this.CreateTableInfo(poRow);
		}


        /// <summary>
        /// Copies the columns into the fields by name, one after another. A row that lacks any of
        /// the sixteen columns makes the DataRow indexer throw partway through, after the earlier
        /// fields have already been overwritten. _Password takes the stored value as it is, without
        /// the Encrypt step that the Password setter applies.
        /// </summary>
        public void CreateTableInfo(DataRow poRow)
        {
			_IsAudit = UtilStr.StrFromObj(poRow[cIsAudit]);
			_LinkTel = UtilStr.StrFromObj(poRow[cLinkTel]);
			_MarketID = UtilStr.StrFromObj(poRow[cMarketID]);
			_MarketName = UtilStr.StrFromObj(poRow[cMarketName]);
			_Password = UtilStr.StrFromObj(poRow[cPassword]);
			_RegionID = UtilStr.StrFromObj(poRow[cRegionID]);
			_RegionName = UtilStr.StrFromObj(poRow[cRegionName]);
			_RegisterDate = UtilStr.StrFromObj(poRow[cRegisterDate]);
			_RegisterID = UtilStr.StrFromObj(poRow[cRegisterID]);
			_RegisterIP = UtilStr.StrFromObj(poRow[cRegisterIP]);
			_SystemID = UtilStr.StrFromObj(poRow[cSystemID]);
			_UserCode = UtilStr.StrFromObj(poRow[cUserCode]);
			_UserName = UtilStr.StrFromObj(poRow[cUserName]);
			_ValidEndTime = UtilStr.StrFromObj(poRow[cValidEndTime]);
			_ValidStartTime = UtilStr.StrFromObj(poRow[cValidStartTime]);
			_WarrantNumber = UtilStr.StrFromObj(poRow[cWarrantNumber]);
        }

        /// <summary>
        /// Loads a record only when the id is non-blank after trimming and a connection is given.
        /// pcRegisterID must not be null, since Trim is called on it. The record is copied only if
        /// the query opened and returned exactly one row, so zero or several matches leave every
        /// field at "".
        /// </summary>
        public SysRegisters_info(string pcRegisterID, DBConnSql poDBConn)
        {
            if ((pcRegisterID.Trim().Length > 0) && (poDBConn != null))
            {
                // The id is quoted through SqlText, so an id such as ab'c is sent as 'ab''c'.
                string lcSql = "select * from SysRegisters where RegisterID='" + SqlText(pcRegisterID) + "'";
                rsQuery loQuery = poDBConn.OpenQuery(lcSql);
                if ((loQuery != null) && loQuery.IsOpened && (loQuery.RecCount == 1))
                {
                    loQuery.MoveFirst();
                    CreateTableInfo(loQuery.CurrentRow);
                }
            }
        }

        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted SQL literal; for example,
        /// it's becomes it''s. A null becomes "", so the literal still has a value.
        /// </summary>
        private static string SqlText(string pcValue)
        {
            return pcValue == null ? "" : pcValue.Replace("'", "''");
        }

		#region 定义所有的属性索引

		public string IsAudit
		{
            get { return _IsAudit; }
            set { _IsAudit = value; }
		}

		public string LinkTel
		{
            get { return _LinkTel; }
            set { _LinkTel = value; }
		}

		public string MarketID
		{
            get { return _MarketID; }
            set { _MarketID = value; }
		}

		public string MarketName
		{
            get { return _MarketName; }
            set { _MarketName = value; }
		}

		/// <summary>
		/// The getter decrypts and the setter encrypts. As a result, _Password and the SQL built
		/// from it carry the stored form, while readers of the property see the decrypted one.
		/// </summary>
		public string Password
		{
            get { return SysSecLibs.SysSecurity.Decrypt(_Password); }
            set { _Password = SysSecLibs.SysSecurity.Encrypt(value); }
		}

		public string RegionID
		{
            get { return _RegionID; }
            set { _RegionID = value; }
		}

		public string RegionName
		{
            get { return _RegionName; }
            set { _RegionName = value; }
		}

		/// <summary>
		/// Dates are kept as strings and written into SQL as quoted text, so their format is
		/// whatever the row or the caller supplied.
		/// </summary>
		public string RegisterDate
		{
            get { return _RegisterDate; }
            set { _RegisterDate = value; }

		}

		public string RegisterID
		{
            get { return _RegisterID; }
            set { _RegisterID = value; }
		}

		public string RegisterIP
		{
            get { return _RegisterIP; }
            set { _RegisterIP = value; }
		}

		public string SystemID
		{
            get { return _SystemID; }
            set { _SystemID = value; }
		}

        /// <summary>
        /// Derived from SystemID by exact, case-sensitive matches: Farmer gives FarmerG, GSSys
        /// gives GSSysG, Industry gives IndustryG and SuperMark gives SuperMarkG. An empty, null or
        /// any other SystemID, for example farmer, falls back to ViewG. There is no field behind
        /// it, so it is never loaded or written to SQL.
        /// </summary>
        public string GroupID
        {
            get
            {
                string lcGroupID = "ViewG";
                if (!string.IsNullOrEmpty(this.SystemID))
                {
                    if (this.SystemID == "Farmer")
                        lcGroupID = "FarmerG";
                    else if (this.SystemID == "GSSys")
                        lcGroupID = "GSSysG";
                    else if (this.SystemID == "Industry")
                        lcGroupID = "IndustryG";
                    else if (this.SystemID == "SuperMark")
                        lcGroupID = "SuperMarkG";
                }
                return lcGroupID;
            }
        }

		public string UserCode
		{
            get { return _UserCode; }
            set { _UserCode = value; }
		}

		public string UserName
		{
            get { return _UserName; }
            set { _UserName = value; }
		}

		public string ValidEndTime
		{
            get { return _ValidEndTime; }
            set { _ValidEndTime = value; }

		}

		public string ValidStartTime
		{
            get { return _ValidStartTime; }
            set { _ValidStartTime = value; }

		}

		public string WarrantNumber
		{
            get { return _WarrantNumber; }
            set { _WarrantNumber = value; }
		}
		#endregion

        #region 输出XML接口
        /// <summary>
        /// 数据的XML形式输出
        /// </summary>
        [System.Web.Script.Serialization.ScriptIgnore] 
        public rsXmlNode DataXMLNode
        {
            // Builds a fresh node tree on each read: a SysRegistersRecord root with one child per
            // column, named by the constants and in their order. Password goes out through its
            // getter, so the XML carries the decrypted value. ScriptIgnore keeps
            // JavaScriptSerializer from including this property when the object is serialized.
            get
            {
                rsXmlNode loDataXMLNode = new rsXmlNode("SysRegistersRecord", "");
                rsXmlNode loItemNode = null;
    			loItemNode = new rsXmlNode(cIsAudit, this.IsAudit);
                loDataXMLNode.AddChild(loItemNode);

			    loItemNode = new rsXmlNode(cLinkTel, this.LinkTel);
                loDataXMLNode.AddChild(loItemNode);

			    loItemNode = new rsXmlNode(cMarketID, this.MarketID);
                loDataXMLNode.AddChild(loItemNode);

			    loItemNode = new rsXmlNode(cMarketName, this.MarketName);
                loDataXMLNode.AddChild(loItemNode);

			    loItemNode = new rsXmlNode(cPassword, this.Password);
                loDataXMLNode.AddChild(loItemNode);

			    loItemNode = new rsXmlNode(cRegionID, this.RegionID);
                loDataXMLNode.AddChild(loItemNode);

			    loItemNode = new rsXmlNode(cRegionName, this.RegionName);
                loDataXMLNode.AddChild(loItemNode);

			    loItemNode = new rsXmlNode(cRegisterDate, this.RegisterDate);
                loDataXMLNode.AddChild(loItemNode);

			    loItemNode = new rsXmlNode(cRegisterID, this.RegisterID);
                loDataXMLNode.AddChild(loItemNode);

			    loItemNode = new rsXmlNode(cRegisterIP, this.RegisterIP);
                loDataXMLNode.AddChild(loItemNode);

			    loItemNode = new rsXmlNode(cSystemID, this.SystemID);
                loDataXMLNode.AddChild(loItemNode);

			    loItemNode = new rsXmlNode(cUserCode, this.UserCode);
                loDataXMLNode.AddChild(loItemNode);

			    loItemNode = new rsXmlNode(cUserName, this.UserName);
                loDataXMLNode.AddChild(loItemNode);

			    loItemNode = new rsXmlNode(cValidEndTime, this.ValidEndTime);
                loDataXMLNode.AddChild(loItemNode);

			    loItemNode = new rsXmlNode(cValidStartTime, this.ValidStartTime);
                loDataXMLNode.AddChild(loItemNode);

			    loItemNode = new rsXmlNode(cWarrantNumber, this.WarrantNumber);
                loDataXMLNode.AddChild(loItemNode);

                return loDataXMLNode;
            }
        }

        #endregion

        #region 创建操作的SQL语句
        /// <summary>
        /// 取得新增的SQL语句
        /// </summary>
        public string InsertSql()
        {
            // The column list and the value list must stay in the same order. Each value,
            // including IsAudit and the dates, is written as a quoted string. _Password is written
            // in its stored form rather than through the getter.
            string sqlQuery = " insert into SysRegisters " +
            " (IsAudit,LinkTel,MarketID,MarketName,Password,RegionID,RegionName,RegisterDate,RegisterID,RegisterIP,SystemID,UserCode,UserName,ValidEndTime,ValidStartTime,WarrantNumber) " +
            " values ('" +
				SqlText(_IsAudit) + "','" +
				SqlText(_LinkTel) + "','" +
				SqlText(_MarketID) + "','" +
				SqlText(_MarketName) + "','" +
				SqlText(_Password) + "','" +
				SqlText(_RegionID) + "','" +
				SqlText(_RegionName) + "','" +
				SqlText(_RegisterDate) + "','" +
				SqlText(_RegisterID) + "','" +
				SqlText(_RegisterIP) + "','" +
				SqlText(_SystemID) + "','" +
				SqlText(_UserCode) + "','" +
				SqlText(_UserName) + "','" +
				SqlText(_ValidEndTime) + "','" +
				SqlText(_ValidStartTime) + "','" +
				SqlText(_WarrantNumber)  + "') ";

            return sqlQuery;
        }

        /// <summary>
        /// 取得更新的SQL语句
        /// </summary>
        public string UpdateSql()
        {
            // RegisterID is left out of the set list and used only in the where clause, so the
            // statement updates the row whose id equals the current RegisterID. Changing
            // RegisterID beforehand points the update at a different row rather than renaming this
            // one.
            string sqlQuery = " update SysRegisters " +
            " set " +
            "IsAudit='" + SqlText(_IsAudit) + "'," +
            "LinkTel='" + SqlText(_LinkTel) + "'," +
            "MarketID='" + SqlText(_MarketID) + "'," +
            "MarketName='" + SqlText(_MarketName) + "'," +
            "Password='" + SqlText(_Password) + "'," +
            "RegionID='" + SqlText(_RegionID) + "'," +
            "RegionName='" + SqlText(_RegionName) + "'," +
            "RegisterDate='" + SqlText(_RegisterDate) + "'," +
            "RegisterIP='" + SqlText(_RegisterIP) + "'," +
            "SystemID='" + SqlText(_SystemID) + "'," +
            "UserCode='" + SqlText(_UserCode) + "'," +
            "UserName='" + SqlText(_UserName) + "'," +
            "ValidEndTime='" + SqlText(_ValidEndTime) + "'," +
            "ValidStartTime='" + SqlText(_ValidStartTime) + "'," +
            "WarrantNumber='" + SqlText(_WarrantNumber) + "' " +
            " where  RegisterID='" + SqlText(_RegisterID) + "'";

            return sqlQuery;
        }

        /// <summary>
        /// 取得删除的SQL语句
        /// </summary>
        public string DeleteSql()
        {
            // Selects rows by RegisterID alone; with an empty RegisterID, the where clause
            // compares against ''.
            string sqlQuery = "Delete SysRegisters where RegisterID='" + SqlText(_RegisterID) + "'";

            return sqlQuery;
        }
        #endregion
    

        #region 其他一些方法
        /// <summary>
        /// Marks the register row audited, then inserts the user, market and warrant rows inside
        /// one transaction. After a successful commit, it assigns the user to GroupID and links the
        /// user to MarketID. A failure before the commit rolls back and returns false, and if
        /// BeginTrans fails nothing runs and false is returned. After the commit, the result is
        /// that of ExcuteSqlTran. Those last two steps run outside the transaction, so their
        /// failure does not undo the rows already committed.
        /// </summary>
        public bool AuditThisInfo(UserSession poSession)
        {
            if (poSession.DBConn.BeginTrans())
            {
                // Only the database row changes; this object's _IsAudit keeps its old value.
                string lcSql = " Update SysRegisters set  IsAudit='Y' where  RegisterID='" + SqlText(_RegisterID) + "'";
                if (poSession.DBConn.ExecuteSql(lcSql))
                {
                    Sys_Users_info loUser = new Sys_Users_info();
                    loUser.UserCode = this.UserCode;
                    loUser.Names = this.UserName;
                    loUser.SystemID = this.SystemID;
                    loUser.RegionID = this.RegionID;
                    // Hands the decrypted password from this record's getter to the new user
                    // record.
                    loUser.Password = this.Password;
                    loUser.Telephone = this.LinkTel;
                    loUser.IsSystem = "N";
                    loUser.IsAdvance = "Y";
                    loUser.IsAudit = "Y";
                    loUser.IsLock = "N";
                    // The user id joins SystemID and UserCode with an underscore, so Farmer and
                    // u01 give Farmer_u01. The same id is reused for the group and market links
                    // below.
                    loUser.UserID = loUser.SystemID + "_" + loUser.UserCode;
                    // The farm, department and duty values come from system settings, looked up by
                    // these exact keys.
                    loUser.FarmID = AppEnv.SysSetObj.GetString("DEFULTFARMID");
                    loUser.DepartmentID = AppEnv.SysSetObj.GetString("DEFAULTDEPARTMENTID");
                    loUser.DutyID = AppEnv.SysSetObj.GetString("DEFAULTDUTYID");
                    loUser.CreateDate = System.DateTime.Now.ToShortDateString();
                    loUser.CreateUser = poSession.UserInfo.UserID;

                    Markets_info loMarket = new Markets_info();
                    loMarket.MarketID = MarketID;
                    loMarket.Names = MarketName;
                    loMarket.RegionID = RegionID;
                    loMarket.MarketTypeID = AppEnv.SysSetObj.GetString("DEFAULTMARKETTYPEID");
                    loMarket.IsLock = "0";
                    loMarket.AuditFlag = "0";
                    loMarket.MarketSellerNum = "0";
                    loMarket.Area = "0";
                    loMarket.Turnover = "0"; 
                    loMarket.PractiseTime = System.DateTime.Now.ToShortDateString();

                    MarketHasWarrant_info loMarketWarrant = new MarketHasWarrant_info();
                    loMarketWarrant.WarrantNumber = this.WarrantNumber;
                    loMarketWarrant.ValidStartTime = this.ValidStartTime;
                    loMarketWarrant.ValidEndTime = this.ValidEndTime;
                    loMarketWarrant.MarketID = this.MarketID;
                    loMarketWarrant.WarrantStyle = "1";
                    loMarketWarrant.WarrantTypeID = "1";

                    UserHasMarket_info loUserMarket = new UserHasMarket_info();
                    loUserMarket.MarketID = MarketID;
                    loUserMarket.UserID = loUser.UserID;

                    Sys_GroupHasUser_info loGroupUser = new Sys_GroupHasUser_info();
                    loGroupUser.UserID = loUser.UserID;
                    loGroupUser.GroupID = this.GroupID;

                    // The three inserts are joined with line breaks and sent as one batch. If
                    // ExecuteSql reports failure, the whole transaction, including the audit flag,
                    // is rolled back.
                    lcSql  = loUser.InsertSql() + " \r\n ";
                    lcSql += loMarket.InsertSql() + " \r\n ";
                    lcSql += loMarketWarrant.InsertSql() + " \r\n ";
                    if (poSession.DBConn.ExecuteSql(lcSql))
                    {
                        // The group assignment and the user-market insert run only when
                        // CommitTrans succeeds; a failed commit is followed by RollbackTrans.
                        if (poSession.DBConn.CommitTrans())
                        {
                            Sys_GroupHasUser_info.UpdateUserToGroup(loGroupUser.UserID, loGroupUser.GroupID, poSession.DBConn);
                            return poSession.DBConn.ExcuteSqlTran(loUserMarket.InsertSql());
                        }
                        else
                            poSession.DBConn.RollbackTrans();
                    }
                    else
                        poSession.DBConn.RollbackTrans();
                }
                else
                    poSession.DBConn.RollbackTrans();
            }
            return false;

        }
        #endregion
    }
}
