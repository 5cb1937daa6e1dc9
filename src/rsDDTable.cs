/*
 * Describes a database table from data-dictionary rows. From those rows it derives column lists,
 * per-user column choices and parameterized SQL for other code. Columns come from a subclass's
 * Initialize, from a caller's list, or from the table's Sys_TableColumns rows. Per-user views read
 * Sys_UserDefaultColumns in Sequence order and fall back to the table's visible columns when the
 * user has none. SysSettingObj keeps Sys_Setting code/value pairs in a dictionary that loads on
 * demand and reloads after each successful write.
 */
using SysBaseLibs;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System;

namespace SysDataLibs
{
    // DD = data dictionary 数据字典
    public class rsDDTable
    {
        protected string _TableName = "";
        protected List<rsDDColumn> _ColumnList = null;
        private string _PrimaryKey = "";
        private string _InsertSql = "";
        private string _UpdateSql = "";
        private string _DeleteSql = "";

        public rsDDTable() {
            // Only this constructor runs the virtual Initialize, which subclasses use to set the
            // table name and columns.
            Initialize();
        }
        public rsDDTable(string pcTableName, List<rsDDColumn> poList) {
            _TableName = pcTableName;
            _ColumnList = poList;
        }
        public rsDDTable(string pcTableName, DBConnSql poDBConn) {
            _TableName = pcTableName;
            // With a missing or closed connection _ColumnList stays null, which ColumnList then
            // reports as an empty list.
            if (poDBConn != null && poDBConn.IsOpened) {

                _ColumnList = GetTableColsByTableName(pcTableName, poDBConn);
            }
        }

        /// <summary>
        /// 按表名获取 所有字段
        /// </summary>
        public static List<rsDDColumn> GetTableColsByTableName(string pcTableName, DBConnSql poDBConn) {
            List<rsDDColumn> loList = new List<rsDDColumn>();
            // A null name is treated as empty, and single quotes are doubled before the name goes
            // into the SQL text.
            string lcSql = @"select * from Sys_TableColumns where TableId = '" + (pcTableName ?? "").Replace("'", "''") + "' order by Sequence";
            DataTable loDataTable = poDBConn.OpenDataTable(lcSql);    // get columns

            // A null result gives an empty list rather than null.
            if (loDataTable != null) {
                foreach (DataRow loRow in loDataTable.Rows) {
                    rsDDColumn loDDColumn = new rsDDColumn(loRow);
                    // Each column keeps the same connection that loaded it.
                    loDDColumn.SetDbConn(poDBConn);
                    loList.Add(loDDColumn);
                }
            }
            return loList;
        }


        public string TableName {
            get { return _TableName; }
        }

        public List<rsDDColumn> ColumnList {
            get {
                // Creates the list on first access so callers can iterate without a null check.
                // The string properties below read _ColumnList directly and return empty strings
                // when it is null.
                if (_ColumnList == null) _ColumnList = new List<rsDDColumn>();
                return _ColumnList;
            }
        }
        /// <summary>
        ///  所有显示列
        /// </summary>
        public List<rsDDColumn> AvaiColumnList {
            get {
                List<rsDDColumn> loList = new List<rsDDColumn>();
                foreach (rsDDColumn loCol in ColumnList) {
                    if (loCol.IsVisable) {
                        loList.Add(loCol);
                    }
                }
                return loList;
            }
        }
        /// <summary>
        ///  所有显示列
        /// </summary>
        /// 
        public List<rsDDColumn> GetUserAvaiColumnList(UserSession poUserSession) {
            List<rsDDColumn> loList = new List<rsDDColumn>();
            // Ids come back in the user's chosen order, or as the visible columns in table order.
            // Each id is mapped back to its column object, and ids with no match are skipped.
            string lcColumnIds = GetUserDefaultCols(poUserSession);
            Array laIds = UtilStr.StrToArray(lcColumnIds);
            foreach (string lcColumnId in laIds) {
                rsDDColumn loCol = GetColumnByColumnId(lcColumnId);
                if (loCol != null) loList.Add(loCol);
            }
            return loList;
        }

        public static Array GetArrayByString(string pcString, int piWidth) {
            Array laWidths = UtilStr.StrToArray(pcString);
            int liSum = 0;
            // 22 is taken off the total before it is shared out.
            piWidth -= 22;
            foreach (string lcWidth in laWidths) {
                int li = Convert.ToInt32(lcWidth);
                liSum += li;
            }
            ArrayList aWidth = new ArrayList();
            foreach (string lcWidth in laWidths) {
                int li = Convert.ToInt32(lcWidth);
                // Each part gets a share of the width in proportion to its weight, rounded down by
                // integer division.
                aWidth.Add(piWidth*li/ liSum);
            }
            int liSumAll = 0;
            foreach (int li in aWidth) {
                liSumAll += li;
            }
            // Rounding leftovers go to the last entry so the parts add up to the reduced width.
            // For example, "1,1,1" with width 122 leaves 100 to share: 33 each, and the last entry
            // becomes 34.
            aWidth[aWidth.Count - 1] = Convert.ToInt32(aWidth[aWidth.Count - 1]) + piWidth - liSumAll;

            Array lnWidth = Array.CreateInstance(typeof(int), aWidth.Count);
            aWidth.CopyTo(lnWidth);
            return lnWidth;
        }
        /// <summary>
        ///  返回所有列， 如果_ColumnList 数量少于 实际表内列， 则需要在子类 重载这个方法
        /// </summary>
        public string AllColumnsStr {
            get {
                string lcResult = "";
                if (_ColumnList != null) {
                    foreach (rsDDColumn loCol in _ColumnList) {
                        lcResult += (lcResult == "" ? "" : ",") + loCol.ColumnId;
                    }
                }
                return lcResult;
            }
        }

        /// <summary>
        ///  所有可以编辑的字段
        /// </summary>
        public virtual string VisiableColumns {
            get {
                string lcResult = "";
                if (_ColumnList != null) {
                    foreach (rsDDColumn loCol in _ColumnList) {
                        if (!loCol.IsAuto) lcResult += (lcResult == "" ? "" : ",") + loCol.ColumnId;
                    }
                }
                return lcResult;
            }
        }
        /// <summary>
        ///  所有可用的字段
        /// </summary>
        public virtual string AvaiColumns {
            get {
                string lcResult = "";
                if (_ColumnList != null) {
                    foreach (rsDDColumn loCol in _ColumnList) {
                        // Visible columns only, in table order; this is the fallback for
                        // GetUserDefaultCols.
                        if (loCol.IsVisable) lcResult += (lcResult == "" ? "" : ",") + loCol.ColumnId;
                    }
                }
                return lcResult;
            }
        }
        /// <summary>
        ///  所有可用的字段
        /// </summary>
        public virtual string DisplayColumns {
            get {
                string lcResult = "";
                if (_ColumnList != null) {
                    foreach (rsDDColumn loCol in _ColumnList) {
                        // Names of the visible columns, aligned one-for-one with AvaiColumns.
                        if (loCol.IsVisable) lcResult += (lcResult == "" ? "" : ",") + loCol.ColumnName;
                    }
                }
                return lcResult;
            }
        }

        /// <summary>
        ///客户 是否设置 默认值
        /// </summary>
        /// <returns></returns>
        public rsQuery GetUserDefaultQuery(DBConnSql poDBConn, string pcUserId) {
            // Table name and user id have single quotes doubled; rows come back in the user's
            // chosen Sequence.
            string lcSql = "select * from Sys_UserDefaultColumns where " +
                  "  TableId= '" + (_TableName ?? "").Replace("'", "''") + "' and " +
                  "  UserId= '" + (pcUserId ?? "").Replace("'", "''") + "' " +
                  " order by  Sequence ";
            return poDBConn.OpenQuery(lcSql);
        }


        /// <summary>
        /// 返回用户 定制所有可用字段 
        /// </summary>
        /// <returns></returns>
        public string GetUserDefaultCols(UserSession poSession) {
            string lcResult = AvaiColumns;
            rsQuery loQuery = GetUserDefaultQuery(poSession.DBConn, poSession.UserInfo.UserID);
            // Any custom rows replace the default list entirely. Ids that no longer match a table
            // column are dropped, so if none match the result is empty.
            if (loQuery != null && loQuery.IsOpened && loQuery.RecCount > 0) {// 有定制的列 
                lcResult = "";
                loQuery.MoveFirst();
                for (int i = 0; i < loQuery.RecCount; i++) {
                    string lcColumnId = loQuery.GetString("ColumnId");
                    rsDDColumn loCol = GetColumnByColumnId(lcColumnId); ;
                    if (loCol!=null) {
                        lcResult += (lcResult == "" ? "" : ",") + loCol.ColumnId.Trim();
                    }
                    loQuery.MoveNext();
                }
            }
            return lcResult;
        }

        public string GetUserDefaultColNames(UserSession poSession) {
            // Same query and order as GetUserDefaultCols, so these names line up with those ids;
            // the fallback DisplayColumns lines up with AvaiColumns.
            string lcResult = DisplayColumns;
            rsQuery loQuery = GetUserDefaultQuery(poSession.DBConn, poSession.UserInfo.UserID);
            if (loQuery != null && loQuery.IsOpened && loQuery.RecCount > 0) {// 有定制的列 
                lcResult = "";
                loQuery.MoveFirst();
                for (int i = 0; i < loQuery.RecCount; i++) {
                    string lcColumnId = loQuery.GetString("ColumnId");
                    rsDDColumn loCol = GetColumnByColumnId(lcColumnId); ;
                    if (loCol != null) {
                        lcResult += (lcResult == "" ? "" : ",") + loCol.ColumnName.Trim();
                    }
                    loQuery.MoveNext();
                }
            }
            return lcResult;
        }

        public string GetUserDefaultColWidths(UserSession poSession) {
            // Widths come in the same order as GetUserDefaultCols, and the fallback ColumnWidths
            // also covers visible columns only. Each of these three methods runs its own query.
            string lcResult = ColumnWidths;
            rsQuery loQuery = GetUserDefaultQuery(poSession.DBConn, poSession.UserInfo.UserID);
            if (loQuery != null && loQuery.IsOpened && loQuery.RecCount > 0) {// 有定制的列 
                lcResult = "";
                loQuery.MoveFirst();
                for (int i = 0; i < loQuery.RecCount; i++) {
                    string lcColumnId = loQuery.GetString("ColumnId");
                    rsDDColumn loCol = GetColumnByColumnId(lcColumnId); ;
                    if (loCol != null) {
                        lcResult += (lcResult == "" ? "" : ",") + loCol.Width.ToString();
                    }
                    loQuery.MoveNext();
                }
            }
            return lcResult;
        }
        /// <summary>
        /// 所有列的宽度
        /// </summary>
        public virtual string ColumnWidths {
            get {
                string lcResult = "";
                if (_ColumnList != null) {
                    foreach (rsDDColumn loCol in _ColumnList) {
                        if (loCol.IsVisable) lcResult += (lcResult == "" ? "" : ",") + loCol.Width;
                    }
                }
                return lcResult;
            }
        }
        /// <summary>
        /// 找字段属性
        /// </summary>
        /// <param name="pcColumnId"></param>
        /// <returns></returns>
        public rsDDColumn GetColumnByColumnId(string pcColumnId) {
            rsDDColumn loColumn = null;
            if (_ColumnList != null) {
                foreach (rsDDColumn loDDColumn in _ColumnList) {
                    // Both ids pass through UtilStr.UAndT before comparing; the first match wins,
                    // and null means none.
                    if (UtilStr.UAndT(loDDColumn.ColumnId) == UtilStr.UAndT(pcColumnId)) {
                        loColumn = loDDColumn;
                        break;
                    }
                }
            }
            return loColumn;
        }
        public void SetTableColumn(rsDDColumn poColumn) {
            if (_ColumnList == null) _ColumnList = new List<rsDDColumn>();
            // Null columns and ids already present, compared as in GetColumnByColumnId, are
            // ignored.
            if (poColumn != null && !IsExist(poColumn)) _ColumnList.Add(poColumn);
        }
        /// <summary>
        /// 返回 主键
        /// </summary>
        public string PrimaryKeys {
            get {
                // Cached once non-empty, with multiple keys joined by commas; a table with no
                // primary-key columns rebuilds the empty string on every read.
                if (_PrimaryKey == "") {
                    foreach (rsDDColumn loDDColumn in ColumnList) {
                        if (loDDColumn.IsPrimaryKey) _PrimaryKey += (_PrimaryKey == "" ? "" : ",") + loDDColumn.ColumnId;
                    }
                }
                return _PrimaryKey;
            }
        }
        /// <summary>
        ///  是否自动产生ID
        /// </summary>
        public bool IsAutoGen {
            get {
                bool lbAuto = false;
                foreach (rsDDColumn loCol in ColumnList) {
                    if (loCol.IsAuto) {
                        lbAuto = true;
                        break;
                    }
                }
                return lbAuto;
            }
        }

        private bool IsExist(rsDDColumn poColumn) {
            bool lbExist = false;
            if (_ColumnList != null && poColumn != null) {
                foreach (rsDDColumn loDDColumn in _ColumnList) {
                    if (UtilStr.UAndT(loDDColumn.ColumnId) == UtilStr.UAndT(poColumn.ColumnId)) {
                        lbExist = true;
                        break;
                    }
                }
            }
            return lbExist;
        }
        public string InsertSql {
            get {
                // The three statements are built together on first need and then kept, so columns
                // added later by SetTableColumn do not appear in them.
                if (_InsertSql.Trim().Length == 0) CreateSqlStr();
                return _InsertSql;
            }
        }
        public string UpdateSql {
            get {
                if (_UpdateSql.Trim().Length == 0) CreateSqlStr();
                return _UpdateSql;
            }
        }
        public string DeleteSql {
            get {
                if (_DeleteSql.Trim().Length == 0) CreateSqlStr();
                return _DeleteSql;
            }
        }
        private void CreateSqlStr() {
            string lcColumnIdStr = "";
            string lcValueStr = "";
            string lcSetValueStr = "";
            string lcSetCondi = "";
            foreach (rsDDColumn loDDColumn in ColumnList) {
                // Non-key columns go into SET. Key columns form the WHERE clause, with the @OOLLDD
                // prefix on their parameter names so they stay distinct from the plain @ names
                // used in SET and VALUES.
                if (!loDDColumn.IsPrimaryKey)
                    lcSetValueStr += (lcSetValueStr == "" ? "" : ",") + loDDColumn.ColumnId + "=@" + loDDColumn.ColumnId;
                else
                    lcSetCondi += (lcSetCondi == "" ? "" : " AND ") + loDDColumn.ColumnId + "=@OOLLDD" + loDDColumn.ColumnId;
                if (!loDDColumn.IsAuto) {
                    lcColumnIdStr += (lcColumnIdStr == "" ? "" : ",") + loDDColumn.ColumnId;
                    lcValueStr += (lcValueStr == "" ? "" : ",") + "@" + loDDColumn.ColumnId;
                }
            }
            // For table T with auto key Id and column Name, the three statements are: INSERT INTO
            // T (Name) VALUES (@Name); UPDATE T SET Name=@Name WHERE Id=@OOLLDDId; DELETE FROM T
            // WHERE Id=@OOLLDDId.
            _InsertSql = "INSERT INTO " + _TableName + " (" + lcColumnIdStr + ") VALUES (" + lcValueStr + ")";
            _UpdateSql = "UPDATE " + _TableName + " SET " + lcSetValueStr + " WHERE " + lcSetCondi;
            _DeleteSql = "DELETE FROM " + _TableName + " WHERE " + lcSetCondi;
        }
        /// <summary>
        ///  设置 栏位内容 和 类型
        /// </summary>
        public virtual void Initialize() {
        }

    }


    /// <summary>
    /// Settings load at construction, and each load or write opens and closes its own connection.
    /// </summary>
    public class SysSettingObj {
        private Dictionary<string, string> _DiscList = null;
        public SysSettingObj() {
            CreateSysSetting();
        }
        private void CreateSysSetting() {

            // If the connection fails to open, nothing is loaded and _DiscList stays null.
            DBConnSql loConn = new DBConnSql();
            if (loConn.Open()) {
                string lcSqlStr = " select SysSetCode,SysSetValue  from  Sys_Setting";
                rsQuery loQuery = loConn.OpenQuery(lcSqlStr);
                // With no rows, _DiscList stays null, so GetString tries the load again on each
                // call.
                if (loQuery != null && loQuery.IsOpened && loQuery.RecCount > 0) {
                    _DiscList = new Dictionary<string, string>();
                    loQuery.MoveFirst();
                    for (int i = 0; i < loQuery.RecCount; i++) {
                        string lcCode = loQuery.GetString("SysSetCode");
                        lcCode = UtilStr.UAndT(lcCode);
                        // Codes pass through UtilStr.UAndT, and the first row for a code wins;
                        // later duplicates are ignored.
                        if (!_DiscList.ContainsKey(lcCode)) _DiscList.Add(lcCode, loQuery.GetString("SysSetValue"));
                        loQuery.MoveNext();
                    }
                }
                loConn.Close();
            }
        }
        public string GetRealString(string pcCode) {
            // Reads the stored value and passes it through SysSecLibs.SysSecurity.Decrypt.
            return SysSecLibs.SysSecurity.Decrypt(GetString(pcCode));
        }
        public bool GetBool(string pcCode) {
            return Utils.ObjToBool(GetString(pcCode));
        }
        public int GetInt(string pcCode) {
            // Converts the stored text with Utils.ValI, which is what EnterDataDate uses for its
            // month offset.
            return Utils.ValI(GetString(pcCode));
        }

        public void Refresh() {
            if (_DiscList != null) _DiscList.Clear();
            _DiscList = null;
            CreateSysSetting();
        }
        public string GetString(string pcCode) {
            string lcValue = "";
            // Passed through UtilStr.UAndT like the stored keys; an unknown code or a failed load
            // gives an empty string.
            pcCode = UtilStr.UAndT(pcCode);

            if (_DiscList == null) {
                CreateSysSetting();
            }
            if (_DiscList != null && _DiscList.ContainsKey(pcCode)) lcValue = _DiscList[pcCode];
            return lcValue;
        }
        /// <summary>
        /// update parameter
        /// </summary>
        public bool SetString(string pcCode, string pcValue) {
            bool lbSet = false;
            DBConnSql loConn = new DBConnSql();
            try {
                if (loConn.Open()) {
                    // Loads the Sys_Setting row for the code over this connection and writes the
                    // new value through its UpdateSql.
                    TableClass.Sys_Setting_info loSetInfo = new TableClass.Sys_Setting_info(pcCode, loConn);
                    loSetInfo.SysSetValue = pcValue;
                    if (loConn.ExecuteSql(loSetInfo.UpdateSql())) {
                        lbSet = true;
                        // Reloads all settings so GetString sees the new value.
                        Refresh();
                    }
                }
            }
            catch {
                // Any exception yields false, and the finally block closes the connection either
                // way.
                lbSet = false;
            }
            finally {
                loConn.Close();
            }
            return lbSet;
        }
    }
}
