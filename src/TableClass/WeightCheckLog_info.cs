/*
 * Holds one WeightCheckLog record with every column as a string, and moves it between ADO.NET
 * rows, the database and SQL or XML text. Values come in through the property setters or through
 * CreateTableInfo, which is called by the DataRow constructor and by the ID constructor after it
 * opens a query through DBConnSql. InsertSql, UpdateSql and DeleteSql build statement text from
 * the eleven private fields: numeric columns and the ID condition go through SqlNumber, and text
 * columns go through SqlText. The statements are only returned, not run. DataXMLNode exports the
 * same fields as an rsXmlNode tree.
 */
using System;
using System.Web.Script.Serialization;
using System.Data;
using System.Globalization;
using SysBaseLibs;
using System.Data.SqlClient;

namespace SysDataLibs.TableClass
{
    /// <summary>
    /// 定义抽检日志表 Info类
    /// </summary>
    public class WeightCheckLog_info : ITableInfo
    {
        #region 成员变量定义

        /// <summary>
        /// Every column is kept as a string that starts empty, so an object that was never loaded
        /// yields empty values in the SQL and XML it produces.
        /// </summary>
        private string _AccurateCount = "";
        private string _Executor = "";
        private string _FoodName = "";
        private string _ID = "";
        private string _LogDate = "";
        private string _MarketID = "";
        private string _Result = "";
        private string _SellerID = "";
        private string _TotalCount = "";
        private string _UpdateTime = "";
        private string _UserID = "";
        #endregion

        #region 字段名称常量
        ///<summary>
        /// AccurateCount
        ///</summary>
        public const string cAccurateCount = "AccurateCount";
        ///<summary>
        /// Executor
        ///</summary>
        public const string cExecutor = "Executor";
        ///<summary>
        /// FoodName
        ///</summary>
        public const string cFoodName = "FoodName";
        ///<summary>
        /// ID
        ///</summary>
        public const string cID = "ID";
        ///<summary>
        /// LogDate
        ///</summary>
        public const string cLogDate = "LogDate";
        ///<summary>
        /// MarketID
        ///</summary>
        public const string cMarketID = "MarketID";
        ///<summary>
        /// Result
        ///</summary>
        public const string cResult = "Result";
        ///<summary>
        /// SellerID
        ///</summary>
        public const string cSellerID = "SellerID";
        ///<summary>
        /// TotalCount
        ///</summary>
        public const string cTotalCount = "TotalCount";
        ///<summary>
        /// UpdateTime
        ///</summary>
        public const string cUpdateTime = "UpdateTime";
        ///<summary>
        /// UserID
        ///</summary>
        public const string cUserID = "UserID";
        #endregion       

        #region 属性名称定义
        ///<summary>
        /// AccurateCount
        ///</summary>
        public string AccurateCount
        {
            // Setters store values without checks; numeric columns are only examined later, when
            // SqlNumber decides whether to write them bare or quoted.
            get { return _AccurateCount; }
            set { _AccurateCount = value; }
        }
        ///<summary>
        /// Executor
        ///</summary>
        public string Executor
        {
            get { return _Executor; }
            set { _Executor = value; }
        }
        ///<summary>
        /// FoodName
        ///</summary>
        public string FoodName
        {
            get { return _FoodName; }
            set { _FoodName = value; }
        }
        ///<summary>
        /// ID
        ///</summary>
        public string ID
        {
            get { return _ID; }
            set { _ID = value; }
        }
        ///<summary>
        /// LogDate
        ///</summary>
        public string LogDate
        {
            get { return _LogDate; }
            set { _LogDate = value; }
        }
        ///<summary>
        /// MarketID
        ///</summary>
        public string MarketID
        {
            get { return _MarketID; }
            set { _MarketID = value; }
        }
        ///<summary>
        /// Result
        ///</summary>
        public string Result
        {
            get { return _Result; }
            set { _Result = value; }
        }
        ///<summary>
        /// SellerID
        ///</summary>
        public string SellerID
        {
            get { return _SellerID; }
            set { _SellerID = value; }
        }
        ///<summary>
        /// TotalCount
        ///</summary>
        public string TotalCount
        {
            get { return _TotalCount; }
            set { _TotalCount = value; }
        }
        ///<summary>
        /// UpdateTime
        ///</summary>
        public string UpdateTime
        {
            get { return _UpdateTime; }
            set { _UpdateTime = value; }
        }
        ///<summary>
        /// UserID
        ///</summary>
        public string UserID
        {
            get { return _UserID; }
            set { _UserID = value; }
        }
        #endregion

        #region 外围构造方法
        /// <summary>
        /// 从nDataRow建立缺省构造函数
        /// </summary>
        public WeightCheckLog_info()
        {

        }
        /// <summary>
        /// 从DataRow建立构造函数
        /// </summary>
        /// <param name="poRow">DataRow</param>
        public WeightCheckLog_info(DataRow poRow)
        {
            // Fills every field from the row at construction, so the row must carry all eleven
            // columns named by the constants.
            CreateTableInfo(poRow);
        }
        #endregion

        /// <summary>
        /// 用DataRow建立TableClass
        /// </summary>
        /// <param name="poRow"></param>
        public void CreateTableInfo(DataRow poRow)
        {
            // DataRow's name indexer throws an ArgumentException when a column is absent, so the
            // row's source must select all eleven columns; each value is turned into a string by
            // UtilStr.StrFromObj.
            _AccurateCount = UtilStr.StrFromObj(poRow[cAccurateCount]);
            _Executor = UtilStr.StrFromObj(poRow[cExecutor]);
            _FoodName = UtilStr.StrFromObj(poRow[cFoodName]);
            _ID = UtilStr.StrFromObj(poRow[cID]);
            _LogDate = UtilStr.StrFromObj(poRow[cLogDate]);
            _MarketID = UtilStr.StrFromObj(poRow[cMarketID]);
            _Result = UtilStr.StrFromObj(poRow[cResult]);
            _SellerID = UtilStr.StrFromObj(poRow[cSellerID]);
            _TotalCount = UtilStr.StrFromObj(poRow[cTotalCount]);
            _UpdateTime = UtilStr.StrFromObj(poRow[cUpdateTime]);
            _UserID = UtilStr.StrFromObj(poRow[cUserID]);
        }
        /// <summary>
        /// 根据ID从数据库建立构造函数
        /// </summary>
        /// <param name="pcID">pcID</param>
        /// <param name="poDBConn">DBConn</param>
        public WeightCheckLog_info(string pcID, DBConnSql poDBConn)
        {
            // pcID must not be null, because Trim is called on it; a blank ID or a null connection
            // skips the lookup and leaves every field empty.
            if ((pcID.Trim().Length > 0) && (poDBConn != null))
            {
                // The ID is placed in a quoted literal after SqlText doubles any single quote,
                // e.g. 5 becomes ID='5'.
                string lcSql = "select * from WeightCheckLog where ID='" + SqlText(pcID) + "'";
                rsQuery losResult = poDBConn.OpenQuery(lcSql);
                // Only a result with exactly one record is loaded; zero or several matches, or a
                // query that is not open, leave the object unfilled and raise no error.
                if ((losResult != null) && (losResult.IsOpened) && (losResult.RecCount == 1))
                {
                    // Positions on the first record before its CurrentRow is copied into the
                    // fields.
                    losResult.MoveFirst();
                    CreateTableInfo(losResult.CurrentRow);
                }
            }
        }
        /// <summary>
        /// 定义抽检日志表数据文件XML节点
        /// </summary>
        [ScriptIgnore]
        public rsXmlNode DataXMLNode
        {
            get {
                // Each read builds a fresh tree rooted at WeightCheckLogRecord, with one child per
                // column, ID included, in the same order as the constants. ScriptIgnore keeps this
                // property out of JavaScriptSerializer output.
                rsXmlNode lRootNode = new rsXmlNode("WeightCheckLogRecord", "");
                // One variable is reused for each child node as it is created and attached to the
                // root.
                rsXmlNode lDataNode = null;
                lDataNode = new rsXmlNode(cAccurateCount, AccurateCount);
                lRootNode.AddChild(lDataNode);
                lDataNode = new rsXmlNode(cExecutor, Executor);
                lRootNode.AddChild(lDataNode); 
                lDataNode = new rsXmlNode(cFoodName, FoodName);
                lRootNode.AddChild(lDataNode); 
                lDataNode = new rsXmlNode(cID, ID);
                lRootNode.AddChild(lDataNode); 
                lDataNode = new rsXmlNode(cLogDate, LogDate);
                lRootNode.AddChild(lDataNode); 
                lDataNode = new rsXmlNode(cMarketID, MarketID);
                lRootNode.AddChild(lDataNode); 
                lDataNode = new rsXmlNode(cResult, Result);
                lRootNode.AddChild(lDataNode); 
                lDataNode = new rsXmlNode(cSellerID, SellerID);
                lRootNode.AddChild(lDataNode); 
                lDataNode = new rsXmlNode(cTotalCount, TotalCount);
                lRootNode.AddChild(lDataNode); 
                lDataNode = new rsXmlNode(cUpdateTime, UpdateTime);
                lRootNode.AddChild(lDataNode); 
                lDataNode = new rsXmlNode(cUserID, UserID);
                lRootNode.AddChild(lDataNode); 
                return lRootNode;
            }
        }
        /// <summary>
        /// 转义Sql字符串中的单引号
        /// </summary>
        private static string SqlText(string pcValue)
        {
            // Doubling each single quote lets the value sit inside a '...' literal, e.g. O'Neil
            // becomes O''Neil; null becomes empty, so a null field writes ''.
            return pcValue == null ? "" : pcValue.Replace("'", "''");
        }
        /// <summary>
        /// 数值字段写入Sql：数值原样写入，否则作为字符串常量写入
        /// </summary>
        private static string SqlNumber(string pcValue)
        {
            decimal ldValue;
            // Example: " 12 " is trimmed to 12 and written bare, -3.5 parses and is written bare,
            // abc becomes 'abc', and an empty field fails to parse and becomes ''. These styles do
            // not allow thousands separators or exponents, so 1,000 and 1e3 are quoted. Because
            // InvariantCulture is used, a decimal comma such as 3,5 is quoted as well.
            string lcValue = pcValue == null ? "" : pcValue.Trim();
            if (decimal.TryParse(lcValue, NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture, out ldValue))
                return lcValue;
            return "'" + SqlText(pcValue) + "'";
        }
        /// <summary>
        /// 用当前对象的数据创建插入的Sql语句
        /// </summary>
        public string InsertSql()
        {
            // ID is left out of the column list, so an insert writes the other ten columns.
            // AccurateCount, SellerID and TotalCount go through SqlNumber, and the rest, including
            // LogDate and UpdateTime, are sent as their stored strings in quotes.
            return " insert into WeightCheckLog  (" +
                                    "AccurateCount," + 
                                    "Executor," + 
                                    "FoodName," + 
                                    "LogDate," + 
                                    "MarketID," + 
                                    "Result," + 
                                    "SellerID," + 
                                    "TotalCount," + 
                                    "UpdateTime," + 
                                    "UserID" +")  values (" +
                                    SqlNumber(_AccurateCount) + "," +
                                    "'" + SqlText(_Executor) + "'," +
                                    "'" + SqlText(_FoodName) + "'," +
                                    "'" + SqlText(_LogDate) + "'," +
                                    "'" + SqlText(_MarketID) + "'," +
                                    "'" + SqlText(_Result) + "'," +
                                    SqlNumber(_SellerID) + "," +
                                    SqlNumber(_TotalCount) + "," +
                                    "'" + SqlText(_UpdateTime) + "'," +
                                    "'" + SqlText(_UserID) + "'" + 
                                    ") ";
        }
        /// <summary>
        /// 用当前对象的数据创建修改的Sql语句
        /// </summary>
        public string UpdateSql()
        {
            // Rewrites every column except ID on the row whose ID matches; with an empty _ID,
            // SqlNumber turns the condition into ID=''.
            return " update WeightCheckLog  set "+
                                    "AccurateCount=" + SqlNumber(_AccurateCount) + "," + 
                                    "Executor='" + SqlText(_Executor) + "'," + 
                                    "FoodName='" + SqlText(_FoodName) + "'," + 
                                    "LogDate='" + SqlText(_LogDate) + "'," + 
                                    "MarketID='" + SqlText(_MarketID) + "'," + 
                                    "Result='" + SqlText(_Result) + "'," + 
                                    "SellerID=" + SqlNumber(_SellerID) + "," + 
                                    "TotalCount=" + SqlNumber(_TotalCount) + "," + 
                                    "UpdateTime='" + SqlText(_UpdateTime) + "'," + 
                                    "UserID='" + SqlText(_UserID) + "'" +
                                    "  where " + 
                                    " ID=" + SqlNumber(_ID) ;
        }
        /// <summary>
        /// 用当前数据创建删除的Sql语句
        /// </summary>
        public string DeleteSql()
        {
           // Uses the same ID condition as UpdateSql, so a non-numeric ID such as abc yields where
           // ID='abc'.
           return "Delete WeightCheckLog where ID=" + SqlNumber(_ID) ;
        }
    }
}
