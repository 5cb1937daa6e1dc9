/*
 * Holds one row of the SellerCreditExamine table as plain strings and turns it into an XML node or
 * into SQL Server insert, update and delete statements. A record is filled either from a DataRow
 * through CreateTableInfo or by querying the table for one ID; otherwise every field starts as an
 * empty string. The setters change only these in-memory strings, and the SQL text is built from
 * them only when InsertSql, UpdateSql or DeleteSql is called, so callers set fields first and then
 * build the statement. Text and date columns are quoted through SqlStr, and numeric columns go
 * through SqlNum, which turns blanks into null.
 */
using System;
using System.Data;
using System.Globalization;

using SysBaseLibs;

namespace SysDataLibs.TableClass
{
    /// <summary>
    /// Implements ITableInfo over a table of 36 columns, each represented by a name constant, a
    /// string field and a string property.
    /// </summary>
    public class SellerCreditExamine_info : ITableInfo
    {
        #region 属性常量定义

        /// <summary>
        /// These constants index the DataRow and name the XML child elements, but the SQL methods
        /// spell the column names as separate literal text, so a renamed column must be changed in
        /// both places.
        /// </summary>
        public const string cID = "ID"; //[ID] Core.int(10),

        public const string cLogDate = "LogDate"; //日期[LogDate] Core.datetime,

        public const string cMarketID = "MarketID"; //市场[MarketID] Core.chars(10),

        public const string cNotes01 = "Notes01"; //认定标准[Notes01] Core.chars(20),

        public const string cNotes02 = "Notes02"; //认定标准[Notes02] Core.chars(20),

        public const string cNotes03 = "Notes03"; //认定标准[Notes03] Core.chars(20),

        public const string cNotes04 = "Notes04"; //认定标准[Notes04] Core.chars(20),

        public const string cNotes05 = "Notes05"; //认定标准[Notes05] Core.chars(20),

        public const string cNotes06 = "Notes06"; //认定标准[Notes06] Core.chars(20),

        public const string cNotes07 = "Notes07"; //认定标准[Notes07] Core.chars(20),

        public const string cNotes08 = "Notes08"; //认定标准[Notes08] Core.chars(20),

        public const string cNotes09 = "Notes09"; //认定标准[Notes09] Core.chars(20),

        public const string cNotes10 = "Notes10"; //认定标准[Notes10] Core.chars(20),

        public const string cNotes11 = "Notes11"; //认定标准[Notes11] Core.chars(20),

        public const string cNotes12 = "Notes12"; //认定标准[Notes12] Core.chars(20),

        public const string cNotes13 = "Notes13"; //认定标准[Notes13] Core.chars(20),

        public const string cNotes14 = "Notes14"; //认定标准[Notes14] Core.chars(20),

        public const string cNotes15 = "Notes15"; //认定标准[Notes15] Core.chars(20),

        public const string cScore01 = "Score01"; //分数[Score01] Core.int(10),

        public const string cScore02 = "Score02"; //分数[Score02] Core.int(10),

        public const string cScore03 = "Score03"; //分数[Score03] Core.int(10),

        public const string cScore04 = "Score04"; //分数[Score04] Core.int(10),

        public const string cScore05 = "Score05"; //分数[Score05] Core.int(10),

        public const string cScore06 = "Score06"; //分数[Score06] Core.int(10),

        public const string cScore07 = "Score07"; //分数[Score07] Core.int(10),

        public const string cScore08 = "Score08"; //分数[Score08] Core.int(10),

        public const string cScore09 = "Score09"; //分数[Score09] Core.int(10),

        public const string cScore10 = "Score10"; //分数[Score10] Core.int(10),

        public const string cScore11 = "Score11"; //分数[Score11] Core.int(10),

        public const string cScore12 = "Score12"; //分数[Score12] Core.int(10),

        public const string cScore13 = "Score13"; //分数[Score13] Core.int(10),

        public const string cScore14 = "Score14"; //分数[Score14] Core.int(10),

        public const string cScore15 = "Score15"; //分数[Score15] Core.int(10),

        public const string cSellerID = "SellerID"; //商户[SellerID] Core.int(10),

        public const string cUpdateTime = "UpdateTime"; //修改时间[UpdateTime] Core.datetime,

        public const string cUserID = "UserID"; //用户/UI[UserID] Core.chars(10),

        #endregion 属性常量定义

        #region 成员变量定义

        /// <summary>
        /// Every column is kept as a string whatever its database type, starting as "" so an
        /// unfilled record yields empty text rather than null; numeric values are only parsed when
        /// SqlNum builds SQL.
        /// </summary>
        private string _ID = "";

        private string _LogDate = "";

        private string _MarketID = "";

        private string _Notes01 = "";

        private string _Notes02 = "";

        private string _Notes03 = "";

        private string _Notes04 = "";

        private string _Notes05 = "";

        private string _Notes06 = "";

        private string _Notes07 = "";

        private string _Notes08 = "";

        private string _Notes09 = "";

        private string _Notes10 = "";

        private string _Notes11 = "";

        private string _Notes12 = "";

        private string _Notes13 = "";

        private string _Notes14 = "";

        private string _Notes15 = "";

        private string _Score01 = "";

        private string _Score02 = "";

        private string _Score03 = "";

        private string _Score04 = "";

        private string _Score05 = "";

        private string _Score06 = "";

        private string _Score07 = "";

        private string _Score08 = "";

        private string _Score09 = "";

        private string _Score10 = "";

        private string _Score11 = "";

        private string _Score12 = "";

        private string _Score13 = "";

        private string _Score14 = "";

        private string _Score15 = "";

        private string _SellerID = "";

        private string _UpdateTime = "";

        private string _UserID = "";

        #endregion 成员变量定义

        #region 构造函数

        /// <summary>
        /// Leaves every field as "" for the caller to fill through the setters.
        /// </summary>
        public SellerCreditExamine_info()
        {
        }

        public SellerCreditExamine_info(DataRow poRow)
        {
            CreateTableInfo(poRow);
        }

        #region 从数据行读取数据，SQL语句select * from

        /// <summary>
        /// Copies all 36 columns by name, converting each value with UtilStr.StrFromObj. DataRow's
        /// string indexer throws ArgumentException when a column is missing, so the row must come
        /// from a query that selects every column, such as select *; a partial select fails at the
        /// first missing name and keeps the fields assigned before it.
        /// </summary>
        public void CreateTableInfo(DataRow poRow)
        {
            _ID = UtilStr.StrFromObj(poRow[cID]);
            _LogDate = UtilStr.StrFromObj(poRow[cLogDate]);
            _MarketID = UtilStr.StrFromObj(poRow[cMarketID]);
            _Notes01 = UtilStr.StrFromObj(poRow[cNotes01]);
            _Notes02 = UtilStr.StrFromObj(poRow[cNotes02]);
            _Notes03 = UtilStr.StrFromObj(poRow[cNotes03]);
            _Notes04 = UtilStr.StrFromObj(poRow[cNotes04]);
            _Notes05 = UtilStr.StrFromObj(poRow[cNotes05]);
            _Notes06 = UtilStr.StrFromObj(poRow[cNotes06]);
            _Notes07 = UtilStr.StrFromObj(poRow[cNotes07]);
            _Notes08 = UtilStr.StrFromObj(poRow[cNotes08]);
            _Notes09 = UtilStr.StrFromObj(poRow[cNotes09]);
            _Notes10 = UtilStr.StrFromObj(poRow[cNotes10]);
            _Notes11 = UtilStr.StrFromObj(poRow[cNotes11]);
            _Notes12 = UtilStr.StrFromObj(poRow[cNotes12]);
            _Notes13 = UtilStr.StrFromObj(poRow[cNotes13]);
            _Notes14 = UtilStr.StrFromObj(poRow[cNotes14]);
            _Notes15 = UtilStr.StrFromObj(poRow[cNotes15]);
            _Score01 = UtilStr.StrFromObj(poRow[cScore01]);
            _Score02 = UtilStr.StrFromObj(poRow[cScore02]);
            _Score03 = UtilStr.StrFromObj(poRow[cScore03]);
            _Score04 = UtilStr.StrFromObj(poRow[cScore04]);
            _Score05 = UtilStr.StrFromObj(poRow[cScore05]);
            _Score06 = UtilStr.StrFromObj(poRow[cScore06]);
            _Score07 = UtilStr.StrFromObj(poRow[cScore07]);
            _Score08 = UtilStr.StrFromObj(poRow[cScore08]);
            _Score09 = UtilStr.StrFromObj(poRow[cScore09]);
            _Score10 = UtilStr.StrFromObj(poRow[cScore10]);
            _Score11 = UtilStr.StrFromObj(poRow[cScore11]);
            _Score12 = UtilStr.StrFromObj(poRow[cScore12]);
            _Score13 = UtilStr.StrFromObj(poRow[cScore13]);
            _Score14 = UtilStr.StrFromObj(poRow[cScore14]);
            _Score15 = UtilStr.StrFromObj(poRow[cScore15]);
            _SellerID = UtilStr.StrFromObj(poRow[cSellerID]);
            _UpdateTime = UtilStr.StrFromObj(poRow[cUpdateTime]);
            _UserID = UtilStr.StrFromObj(poRow[cUserID]);
        }

        #endregion 从数据行读取数据，SQL语句select * from

        #region 从数据库读取数据，pcPriKeyVal 为主键的值，SQL语句select * from  where 主键=键值

        /// <summary>
        /// Loads one record by primary key. A null pcID throws NullReferenceException at Trim; a
        /// blank or whitespace pcID or a null connection skips the query and leaves every field as
        /// "".
        /// </summary>
        public SellerCreditExamine_info(string pcID, DBConnSql poDBConn)
        {
            if (pcID.Trim().Length > 0 && poDBConn != null)
            {
                // The key is embedded as a quoted literal, so a lookup such as ID='12' depends on
                // SQL Server converting the text for comparison with the int column.
                const string SQL = "select * from SellerCreditExamine where ID='{0}'";
                // Doubling each single quote keeps the value inside the literal: pcID 1'2 becomes
                // '1''2'.
                string lcSql = string.Format(SQL, pcID.Replace("'", "''"));
                rsQuery loQuery = poDBConn.OpenQuery(lcSql);
                // Fields are filled only when exactly one row comes back; no row or several rows
                // leave the record blank without any error, so a blank ID afterwards shows that
                // nothing was loaded.
                if (loQuery != null && loQuery.IsOpened && loQuery.RecCount == 1)
                {
                    // Moves to the first row so that CurrentRow supplies the DataRow handed to
                    // CreateTableInfo.
                    loQuery.MoveFirst();
                    CreateTableInfo(loQuery.CurrentRow);
                }
            }
        }

        #endregion 从数据库读取数据，pcPriKeyVal 为主键的值，SQL语句select * from  where 主键=键值

        #endregion 构造函数

        #region 属性（get，set）

        public string ID { get { return _ID; } set { _ID = value; } }

        public string LogDate { get { return _LogDate; } set { _LogDate = value; } }

        public string MarketID { get { return _MarketID; } set { _MarketID = value; } }

        public string Notes01 { get { return _Notes01; } set { _Notes01 = value; } }

        public string Notes02 { get { return _Notes02; } set { _Notes02 = value; } }

        public string Notes03 { get { return _Notes03; } set { _Notes03 = value; } }

        public string Notes04 { get { return _Notes04; } set { _Notes04 = value; } }

        public string Notes05 { get { return _Notes05; } set { _Notes05 = value; } }

        public string Notes06 { get { return _Notes06; } set { _Notes06 = value; } }

        public string Notes07 { get { return _Notes07; } set { _Notes07 = value; } }

        public string Notes08 { get { return _Notes08; } set { _Notes08 = value; } }

        public string Notes09 { get { return _Notes09; } set { _Notes09 = value; } }

        public string Notes10 { get { return _Notes10; } set { _Notes10 = value; } }

        public string Notes11 { get { return _Notes11; } set { _Notes11 = value; } }

        public string Notes12 { get { return _Notes12; } set { _Notes12 = value; } }

        public string Notes13 { get { return _Notes13; } set { _Notes13 = value; } }

        public string Notes14 { get { return _Notes14; } set { _Notes14 = value; } }

        public string Notes15 { get { return _Notes15; } set { _Notes15 = value; } }

        public string Score01 { get { return _Score01; } set { _Score01 = value; } }

        public string Score02 { get { return _Score02; } set { _Score02 = value; } }

        public string Score03 { get { return _Score03; } set { _Score03 = value; } }

        public string Score04 { get { return _Score04; } set { _Score04 = value; } }

        public string Score05 { get { return _Score05; } set { _Score05 = value; } }

        public string Score06 { get { return _Score06; } set { _Score06 = value; } }

        public string Score07 { get { return _Score07; } set { _Score07 = value; } }

        public string Score08 { get { return _Score08; } set { _Score08 = value; } }

        public string Score09 { get { return _Score09; } set { _Score09 = value; } }

        public string Score10 { get { return _Score10; } set { _Score10 = value; } }

        public string Score11 { get { return _Score11; } set { _Score11 = value; } }

        public string Score12 { get { return _Score12; } set { _Score12 = value; } }

        public string Score13 { get { return _Score13; } set { _Score13 = value; } }

        public string Score14 { get { return _Score14; } set { _Score14 = value; } }

        public string Score15 { get { return _Score15; } set { _Score15 = value; } }

        public string SellerID { get { return _SellerID; } set { _SellerID = value; } }

        public string UpdateTime { get { return _UpdateTime; } set { _UpdateTime = value; } }

        public string UserID { get { return _UserID; } set { _UserID = value; } }

        #endregion 属性（get，set）

        #region 转为XML数据节点 DataXMLNode

        /// <summary>
        /// ScriptIgnore makes JavaScriptSerializer skip this property, so JSON output carries the
        /// 36 string properties but not this XML node.
        /// </summary>
        [System.Web.Script.Serialization.ScriptIgnore]
        public rsXmlNode DataXMLNode
        {
            get
            {
                // Builds a new tree on every read: a root element SellerCreditExamineRecord with
                // empty text and one child per column, named by its constant and holding the
                // stored string, in the same order as the constants.
                rsXmlNode lo = new rsXmlNode("SellerCreditExamineRecord", "");
                rsXmlNode loChild = null;
                loChild = new rsXmlNode(cID, ID);
                lo.AddChild(loChild);

                loChild = new rsXmlNode(cLogDate, LogDate);
                lo.AddChild(loChild);

                loChild = new rsXmlNode(cMarketID, MarketID);
                lo.AddChild(loChild);

                loChild = new rsXmlNode(cNotes01, Notes01);
                lo.AddChild(loChild);

                loChild = new rsXmlNode(cNotes02, Notes02);
                lo.AddChild(loChild);

                loChild = new rsXmlNode(cNotes03, Notes03);
                lo.AddChild(loChild);

                loChild = new rsXmlNode(cNotes04, Notes04);
                lo.AddChild(loChild);

                loChild = new rsXmlNode(cNotes05, Notes05);
                lo.AddChild(loChild);

                loChild = new rsXmlNode(cNotes06, Notes06);
                lo.AddChild(loChild);

                loChild = new rsXmlNode(cNotes07, Notes07);
                lo.AddChild(loChild);

                loChild = new rsXmlNode(cNotes08, Notes08);
                lo.AddChild(loChild);

                loChild = new rsXmlNode(cNotes09, Notes09);
                lo.AddChild(loChild);

                loChild = new rsXmlNode(cNotes10, Notes10);
                lo.AddChild(loChild);

                loChild = new rsXmlNode(cNotes11, Notes11);
                lo.AddChild(loChild);

                loChild = new rsXmlNode(cNotes12, Notes12);
                lo.AddChild(loChild);

                loChild = new rsXmlNode(cNotes13, Notes13);
                lo.AddChild(loChild);

                loChild = new rsXmlNode(cNotes14, Notes14);
                lo.AddChild(loChild);

                loChild = new rsXmlNode(cNotes15, Notes15);
                lo.AddChild(loChild);

                loChild = new rsXmlNode(cScore01, Score01);
                lo.AddChild(loChild);

                loChild = new rsXmlNode(cScore02, Score02);
                lo.AddChild(loChild);

                loChild = new rsXmlNode(cScore03, Score03);
                lo.AddChild(loChild);

                loChild = new rsXmlNode(cScore04, Score04);
                lo.AddChild(loChild);

                loChild = new rsXmlNode(cScore05, Score05);
                lo.AddChild(loChild);

                loChild = new rsXmlNode(cScore06, Score06);
                lo.AddChild(loChild);

                loChild = new rsXmlNode(cScore07, Score07);
                lo.AddChild(loChild);

                loChild = new rsXmlNode(cScore08, Score08);
                lo.AddChild(loChild);

                loChild = new rsXmlNode(cScore09, Score09);
                lo.AddChild(loChild);

                loChild = new rsXmlNode(cScore10, Score10);
                lo.AddChild(loChild);

                loChild = new rsXmlNode(cScore11, Score11);
                lo.AddChild(loChild);

                loChild = new rsXmlNode(cScore12, Score12);
                lo.AddChild(loChild);

                loChild = new rsXmlNode(cScore13, Score13);
                lo.AddChild(loChild);

                loChild = new rsXmlNode(cScore14, Score14);
                lo.AddChild(loChild);

                loChild = new rsXmlNode(cScore15, Score15);
                lo.AddChild(loChild);

                loChild = new rsXmlNode(cSellerID, SellerID);
                lo.AddChild(loChild);

                loChild = new rsXmlNode(cUpdateTime, UpdateTime);
                lo.AddChild(loChild);

                loChild = new rsXmlNode(cUserID, UserID);
                lo.AddChild(loChild);

                return lo;
            }
        }

        #endregion 转为XML数据节点 DataXMLNode

        #region 增删改 SQL Server数据的SQL语句

        /// <summary>
        /// Leaves ID out of the column list, so the value in _ID is not written and the ID column
        /// gets whatever the table itself provides. Text and date values are quoted after SqlStr,
        /// so a blank LogDate is sent as '' rather than null; the scores and SellerID go through
        /// SqlNum, so Score01 "85" is written as 85, "" as null and "abc" as 'abc'. The value list
        /// must keep the same order as the column list, 35 entries each.
        /// </summary>
        public string InsertSql()
        {
            return
" insert into SellerCreditExamine " +
" (LogDate,MarketID,Notes01,Notes02,Notes03,Notes04,Notes05,Notes06,Notes07,Notes08," +
"Notes09,Notes10,Notes11,Notes12,Notes13,Notes14,Notes15,Score01,Score02,Score03," +
"Score04,Score05,Score06,Score07,Score08,Score09,Score10,Score11,Score12,Score13," +
"Score14,Score15,SellerID,UpdateTime,UserID) " +
" values ('" + SqlStr(_LogDate) + "','" + SqlStr(_MarketID) + "','" + SqlStr(_Notes01) + "','" + SqlStr(_Notes02) + "','" + SqlStr(_Notes03) + "','" + SqlStr(_Notes04) + "','" + SqlStr(_Notes05) + "','" + SqlStr(_Notes06) + "','" + SqlStr(_Notes07) + "','" + SqlStr(_Notes08) + "'," +
"'" + SqlStr(_Notes09) + "','" + SqlStr(_Notes10) + "','" + SqlStr(_Notes11) + "','" + SqlStr(_Notes12) + "','" + SqlStr(_Notes13) + "','" + SqlStr(_Notes14) + "','" + SqlStr(_Notes15) + "'," + SqlNum(_Score01) + "," + SqlNum(_Score02) + "," + SqlNum(_Score03) + "," +
SqlNum(_Score04) + "," + SqlNum(_Score05) + "," + SqlNum(_Score06) + "," + SqlNum(_Score07) + "," + SqlNum(_Score08) + "," + SqlNum(_Score09) + "," + SqlNum(_Score10) + "," + SqlNum(_Score11) + "," + SqlNum(_Score12) + "," + SqlNum(_Score13) + "," +
SqlNum(_Score14) + "," + SqlNum(_Score15) + "," + SqlNum(_SellerID) + ",'" + SqlStr(_UpdateTime) + "','" + SqlStr(_UserID) + "') ";
        }

        /// <summary>
        /// Rewrites every column except ID and matches the row by ID. A blank ID gives "ID=null",
        /// which matches no row.
        /// </summary>
        public string UpdateSql()
        {
            // Every text column is rewritten, so a field left as "" overwrites the stored text
            // with an empty string, and a blank score or SellerID sets that column to null; with
            // _ID "12" the statement ends in where  ID=12.
            return
" update SellerCreditExamine " +
" set LogDate='" + SqlStr(_LogDate) + "',MarketID='" + SqlStr(_MarketID) + "',Notes01='" + SqlStr(_Notes01) + "',Notes02='" + SqlStr(_Notes02) + "',Notes03='" + SqlStr(_Notes03) + "',Notes04='" + SqlStr(_Notes04) + "',Notes05='" + SqlStr(_Notes05) + "',Notes06='" + SqlStr(_Notes06) + "',Notes07='" + SqlStr(_Notes07) + "',Notes08='" + SqlStr(_Notes08) + "'," +
"Notes09='" + SqlStr(_Notes09) + "',Notes10='" + SqlStr(_Notes10) + "',Notes11='" + SqlStr(_Notes11) + "',Notes12='" + SqlStr(_Notes12) + "',Notes13='" + SqlStr(_Notes13) + "',Notes14='" + SqlStr(_Notes14) + "',Notes15='" + SqlStr(_Notes15) + "',Score01=" + SqlNum(_Score01) + ",Score02=" + SqlNum(_Score02) + ",Score03=" + SqlNum(_Score03) + "," +
"Score04=" + SqlNum(_Score04) + ",Score05=" + SqlNum(_Score05) + ",Score06=" + SqlNum(_Score06) + ",Score07=" + SqlNum(_Score07) + ",Score08=" + SqlNum(_Score08) + ",Score09=" + SqlNum(_Score09) + ",Score10=" + SqlNum(_Score10) + ",Score11=" + SqlNum(_Score11) + ",Score12=" + SqlNum(_Score12) + ",Score13=" + SqlNum(_Score13) + "," +
"Score14=" + SqlNum(_Score14) + ",Score15=" + SqlNum(_Score15) + ",SellerID=" + SqlNum(_SellerID) + ",UpdateTime='" + SqlStr(_UpdateTime) + "',UserID='" + SqlStr(_UserID) + "'  " +
" where  ID=" + SqlNum(_ID);
        }

        /// <summary>
        /// Deletes by ID alone. A blank ID yields "where ID=null", which deletes no row rather
        /// than every row.
        /// </summary>
        public string DeleteSql()
        {
            // SqlNum normalises the key, so _ID " 7 " gives where ID=7, while a non-numeric ID is
            // quoted, as in where ID='x'.
            return "Delete SellerCreditExamine where ID=" + SqlNum(_ID);
        }

        /// <summary>
        /// Doubles each single quote and maps null to "" but adds no surrounding quotes; callers
        /// write those, so it's becomes it''s inside '...'.
        /// </summary>
        private static string SqlStr(string pcVal)
        {
            return (pcVal ?? "").Replace("'", "''");
        }

        /// <summary>
        /// Turns a numeric field into SQL text: blank input becomes null, a parsable number is
        /// rewritten with a '.' decimal point, and anything else is quoted as a string.
        /// </summary>
        private static string SqlNum(string pcVal)
        {
            if (string.IsNullOrWhiteSpace(pcVal))
                return "null";
            decimal ldVal;
            // NumberStyles.Float accepts surrounding spaces, a sign, a decimal point and an
            // exponent but no thousands separator, and InvariantCulture fixes '.' as the decimal
            // point: "1e3" gives 1000 and "-2.50" stays -2.50, while "1,000" or "3,5" fail to
            // parse and are quoted.
            if (decimal.TryParse(pcVal, NumberStyles.Float, CultureInfo.InvariantCulture, out ldVal))
                return ldVal.ToString(CultureInfo.InvariantCulture);
            // Text that is not a number is still escaped and quoted, so the statement stays
            // well-formed and the database decides whether the value converts.
            return "'" + SqlStr(pcVal) + "'";
        }

        #endregion 增删改 SQL Server数据的SQL语句
    }
}
