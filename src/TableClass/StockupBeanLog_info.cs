/*
 * Holds one StockupBeanLog row as plain strings and turns it back into SQL text or an XML node. A
 * record is filled field by field through the setters, from a DataRow via CreateTableInfo, or by
 * the constructor that selects one row by ID through a DBConnSql. InsertSql, UpdateSql and
 * DeleteSql then build statements from the stored strings without running them. Count columns,
 * SellerID, SupplierID and ID are written through SqlNumber, while MarketID, StockDate, UpdateTime
 * and UserID are always quoted through SqlText. The column-name constants drive both the row
 * lookup and the XML element names, so they must match the table exactly.
 */
using System;
using System.Data;
using System.Globalization;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using SysBaseLibs;


namespace SysDataLibs.TableClass

{
    /// <summary>
    /// 根据数据表 StockupBeanLog 产生的数据封装类。
    /// </summary>
    public class StockupBeanLog_info:ITableInfo
    {
        /// <summary>
        /// 豆芬包数BdfAmount数据列名常量
        /// </summary>
        public const string cBdfAmount="BdfAmount";
        /// <summary>
        /// 豆馒头数BgAmount数据列名常量
        /// </summary>
        public const string cBgAmount="BgAmount";
        /// <summary>
        /// 豆馒少肉数BgsAmount数据列名常量
        /// </summary>
        public const string cBgsAmount="BgsAmount";
        /// <summary>
        /// 豆馅馒头数BxgAmount数据列名常量
        /// </summary>
        public const string cBxgAmount="BxgAmount";
        /// <summary>
        /// 蛋糕馒头数HxgAmount数据列名常量
        /// </summary>
        public const string cHxgAmount="HxgAmount";
        /// <summary>
        /// ID数据列名常量
        /// </summary>
        public const string cID="ID";
        /// <summary>
        /// 衼袎芬包数JdfAmount数据列名常量
        /// </summary>
        public const string cJdfAmount="JdfAmount";
        /// <summary>
        /// 市场编码MarketID数据列名常量
        /// </summary>
        public const string cMarketID="MarketID";
        /// <summary>
        /// 鸡里蛋喷包数NzdfAmount数据列名常量
        /// </summary>
        public const string cNzdfAmount="NzdfAmount";
        /// <summary>
        /// 鸡蛋汤喷包数NzlpdfAmount数据列名常量
        /// </summary>
        public const string cNzlpdfAmount="NzlpdfAmount";
        /// <summary>
        /// 零售商ID数据列名常量
        /// </summary>
        public const string cSellerID="SellerID";
        /// <summary>
        /// 大牛肉包数SjAmount数据列名常量
        /// </summary>
        public const string cSjAmount="SjAmount";
        /// <summary>
        /// 素肉包数SsjAmount数据列名常量
        /// </summary>
        public const string cSsjAmount="SsjAmount";
        /// <summary>
        /// 日期StockDate数据列名常量
        /// </summary>
        public const string cStockDate="StockDate";
        /// <summary>
        /// 供应商ID数据列名常量
        /// </summary>
        public const string cSupplierID="SupplierID";
        /// <summary>
        /// 修改时间UpdateTime数据列名常量
        /// </summary>
        public const string cUpdateTime="UpdateTime";
        /// <summary>
        /// 操作员UserID数据列名常量
        /// </summary>
        public const string cUserID="UserID";
        /// <summary>
        /// 围干包数WgAmount数据列名常量
        /// </summary>
        public const string cWgAmount="WgAmount";
        /// <summary>
        /// 小牛肉包数XsjAmount数据列名常量
        /// </summary>
        public const string cXsjAmount="XsjAmount";

         /// <summary>
         /// Every column is kept as a string and starts empty, so a record that is never filled has
         /// all-empty fields, and SqlNumber turns such an empty count into '' in the generated SQL
         /// rather than a number.
         /// </summary>
         private string _BdfAmount="";
         private string _BgAmount="";
         private string _BgsAmount="";
         private string _BxgAmount="";
         private string _HxgAmount="";
         private string _ID="";
         private string _JdfAmount="";
         private string _MarketID="";
         private string _NzdfAmount="";
         private string _NzlpdfAmount="";
         private string _SellerID="";
         private string _SjAmount="";
         private string _SsjAmount="";
         private string _StockDate="";
         private string _SupplierID="";
         private string _UpdateTime="";
         private string _UserID="";
         private string _WgAmount="";
         private string _XsjAmount="";

        /// <summary>
        /// 不带参数的构造函数
        /// </summary>
        public StockupBeanLog_info()
        {
        }


        /// <summary>
        /// 用数据行构造本类的方法
        /// </summary>
        /// <param name ="poRow">查询出来的数据行</param>
        public StockupBeanLog_info(DataRow poRow)
        {
            // Fills every field from the given row; poRow must carry all nineteen columns, because
            // CreateTableInfo looks each one up by name.
            CreateTableInfo(poRow);
        }

        /// <summary>
        /// 从数据行创建本类，方便程序更新类属性值
        /// </summary>
        /// <param name ="poRow"> 数据行</param>
        public void CreateTableInfo(DataRow poRow)
        {
            // Each cell is looked up by its constant column name and converted to text with
            // UtilStr.StrFromObj. The DataRow string indexer throws ArgumentException when a name
            // is not a column of the row's table, so a query that selects fewer columns cannot be
            // used here, and fields assigned before the failing column keep their new values.
            // Calling this again on an existing object overwrites all nineteen fields.
            _BdfAmount = UtilStr.StrFromObj(poRow[cBdfAmount]);
            _BgAmount = UtilStr.StrFromObj(poRow[cBgAmount]);
            _BgsAmount = UtilStr.StrFromObj(poRow[cBgsAmount]);
            _BxgAmount = UtilStr.StrFromObj(poRow[cBxgAmount]);
            _HxgAmount = UtilStr.StrFromObj(poRow[cHxgAmount]);
            _ID = UtilStr.StrFromObj(poRow[cID]);
            _JdfAmount = UtilStr.StrFromObj(poRow[cJdfAmount]);
            _MarketID = UtilStr.StrFromObj(poRow[cMarketID]);
            _NzdfAmount = UtilStr.StrFromObj(poRow[cNzdfAmount]);
            _NzlpdfAmount = UtilStr.StrFromObj(poRow[cNzlpdfAmount]);
            _SellerID = UtilStr.StrFromObj(poRow[cSellerID]);
            _SjAmount = UtilStr.StrFromObj(poRow[cSjAmount]);
            _SsjAmount = UtilStr.StrFromObj(poRow[cSsjAmount]);
            _StockDate = UtilStr.StrFromObj(poRow[cStockDate]);
            _SupplierID = UtilStr.StrFromObj(poRow[cSupplierID]);
            _UpdateTime = UtilStr.StrFromObj(poRow[cUpdateTime]);
            _UserID = UtilStr.StrFromObj(poRow[cUserID]);
            _WgAmount = UtilStr.StrFromObj(poRow[cWgAmount]);
            _XsjAmount = UtilStr.StrFromObj(poRow[cXsjAmount]);
        }

        /// <summary>
        /// 用条件从自然表来构造本类的方法
        /// </summary>
        /// <param name ="pcID">ID</param>
        /// <param name ="poDBConn">数据库链接</param>
        public StockupBeanLog_info(string pcID,DBConnSql poDBConn)
        {
          // pcID is trimmed before anything else is checked, so it must not be null; a blank or
          // whitespace-only ID, or a null connection, skips the lookup and leaves every field
          // empty, as with the parameterless constructor.
          if(pcID.Trim().Length>0 && poDBConn != null)
          {
            // The ID is sent as a quoted string literal with single quotes doubled by SqlText, so
            // an input of 7 gives where ID='7'; UpdateSql and DeleteSql instead compare ID through
            // SqlNumber, which leaves a numeric ID unquoted.
            string lcSql ="select * from StockupBeanLog where ID='"+SqlText(pcID)+"'";
            rsQuery loQry = poDBConn.OpenQuery(lcSql);
            // The record is filled only when the query opened and exactly one row matches; no
            // match or several matches leave all fields empty without any error, so a caller has
            // to test ID or another field to know whether the load worked.
            if(loQry!= null && loQry.IsOpened &&loQry.RecCount==1)
            {
                // MoveFirst positions the query on its single row before CurrentRow is read.
                loQry.MoveFirst();
                CreateTableInfo(loQry.CurrentRow);
            }
          }
        }

        /// <summary>
        /// 豆芬包数BdfAmount
        /// </summary>
        public string BdfAmount
        {
            // Setters store the text exactly as given, with no parsing or checks; whatever is set
            // here goes into the SQL built by InsertSql and UpdateSql, passed through SqlNumber or
            // SqlText.
            get { return _BdfAmount;}
            set{ _BdfAmount = value;}
        }
        /// <summary>
        /// 豆馒头数BgAmount
        /// </summary>
        public string BgAmount
        {
            get { return _BgAmount;}
            set{ _BgAmount = value;}
        }
        /// <summary>
        /// 豆馒少肉数BgsAmount
        /// </summary>
        public string BgsAmount
        {
            get { return _BgsAmount;}
            set{ _BgsAmount = value;}
        }
        /// <summary>
        /// 豆馅馒头数BxgAmount
        /// </summary>
        public string BxgAmount
        {
            get { return _BxgAmount;}
            set{ _BxgAmount = value;}
        }
        /// <summary>
        /// 蛋糕馒头数HxgAmount
        /// </summary>
        public string HxgAmount
        {
            get { return _HxgAmount;}
            set{ _HxgAmount = value;}
        }
        /// <summary>
        /// ID
        /// </summary>
        public string ID
        {
            get { return _ID;}
            set{ _ID = value;}
        }
        /// <summary>
        /// 衼袎芬包数JdfAmount
        /// </summary>
        public string JdfAmount
        {
            get { return _JdfAmount;}
            set{ _JdfAmount = value;}
        }
        /// <summary>
        /// 市场编码MarketID
        /// </summary>
        public string MarketID
        {
            get { return _MarketID;}
            set{ _MarketID = value;}
        }
        /// <summary>
        /// 鸡里蛋喷包数NzdfAmount
        /// </summary>
        public string NzdfAmount
        {
            get { return _NzdfAmount;}
            set{ _NzdfAmount = value;}
        }
        /// <summary>
        /// 鸡蛋汤喷包数NzlpdfAmount
        /// </summary>
        public string NzlpdfAmount
        {
            get { return _NzlpdfAmount;}
            set{ _NzlpdfAmount = value;}
        }
        /// <summary>
        /// 零售商ID
        /// </summary>
        public string SellerID
        {
            get { return _SellerID;}
            set{ _SellerID = value;}
        }
        /// <summary>
        /// 大牛肉包数SjAmount
        /// </summary>
        public string SjAmount
        {
            get { return _SjAmount;}
            set{ _SjAmount = value;}
        }
        /// <summary>
        /// 素肉包数SsjAmount
        /// </summary>
        public string SsjAmount
        {
            get { return _SsjAmount;}
            set{ _SsjAmount = value;}
        }
        /// <summary>
        /// 日期StockDate
        /// </summary>
        public string StockDate
        {
            get { return _StockDate;}
            set{ _StockDate = value;}
        }
        /// <summary>
        /// 供应商ID
        /// </summary>
        public string SupplierID
        {
            get { return _SupplierID;}
            set{ _SupplierID = value;}
        }
        /// <summary>
        /// 修改时间UpdateTime
        /// </summary>
        public string UpdateTime
        {
            get { return _UpdateTime;}
            set{ _UpdateTime = value;}
        }
        /// <summary>
        /// 操作员UserID
        /// </summary>
        public string UserID
        {
            get { return _UserID;}
            set{ _UserID = value;}
        }
        /// <summary>
        /// 围干包数WgAmount
        /// </summary>
        public string WgAmount
        {
            get { return _WgAmount;}
            set{ _WgAmount = value;}
        }
        /// <summary>
        /// 小牛肉包数XsjAmount
        /// </summary>
        public string XsjAmount
        {
            get { return _XsjAmount;}
            set{ _XsjAmount = value;}
        }

        /// <summary>
        /// 用XML节点返回数据
        /// </summary>
        [System.Web.Script.Serialization.ScriptIgnore]
        public rsXmlNode DataXMLNode
        {
        // A fresh tree is built on every read, so changes made through the setters appear the next
        // time this property is read; the ScriptIgnore attribute keeps this property out of
        // JavaScriptSerializer output, so JSON built from the record carries only the column
        // properties.
        get
        {
            rsXmlNode loRoot = new rsXmlNode("StockupBeanLogRecord","");
            rsXmlNode loXmlNode = null;
            // Children follow the order of the constants, each named by its column constant and
            // valued with the current string field, and unlike InsertSql this includes ID.
            loXmlNode = new rsXmlNode(cBdfAmount, BdfAmount);
            loRoot.AddChild(loXmlNode);
            loXmlNode = new rsXmlNode(cBgAmount, BgAmount);
            loRoot.AddChild(loXmlNode);
            loXmlNode = new rsXmlNode(cBgsAmount, BgsAmount);
            loRoot.AddChild(loXmlNode);
            loXmlNode = new rsXmlNode(cBxgAmount, BxgAmount);
            loRoot.AddChild(loXmlNode);
            loXmlNode = new rsXmlNode(cHxgAmount, HxgAmount);
            loRoot.AddChild(loXmlNode);
            loXmlNode = new rsXmlNode(cID, ID);
            loRoot.AddChild(loXmlNode);
            loXmlNode = new rsXmlNode(cJdfAmount, JdfAmount);
            loRoot.AddChild(loXmlNode);
            loXmlNode = new rsXmlNode(cMarketID, MarketID);
            loRoot.AddChild(loXmlNode);
            loXmlNode = new rsXmlNode(cNzdfAmount, NzdfAmount);
            loRoot.AddChild(loXmlNode);
            loXmlNode = new rsXmlNode(cNzlpdfAmount, NzlpdfAmount);
            loRoot.AddChild(loXmlNode);
            loXmlNode = new rsXmlNode(cSellerID, SellerID);
            loRoot.AddChild(loXmlNode);
            loXmlNode = new rsXmlNode(cSjAmount, SjAmount);
            loRoot.AddChild(loXmlNode);
            loXmlNode = new rsXmlNode(cSsjAmount, SsjAmount);
            loRoot.AddChild(loXmlNode);
            loXmlNode = new rsXmlNode(cStockDate, StockDate);
            loRoot.AddChild(loXmlNode);
            loXmlNode = new rsXmlNode(cSupplierID, SupplierID);
            loRoot.AddChild(loXmlNode);
            loXmlNode = new rsXmlNode(cUpdateTime, UpdateTime);
            loRoot.AddChild(loXmlNode);
            loXmlNode = new rsXmlNode(cUserID, UserID);
            loRoot.AddChild(loXmlNode);
            loXmlNode = new rsXmlNode(cWgAmount, WgAmount);
            loRoot.AddChild(loXmlNode);
            loXmlNode = new rsXmlNode(cXsjAmount, XsjAmount);
            loRoot.AddChild(loXmlNode);
            return loRoot;
           }
        }

        /// <summary>
        /// 将字符串中的单引号转义后用于SQL语句
        /// </summary>
        private static string SqlText(string pcValue)
        {
            // Doubles each single quote so the value can sit inside a quoted SQL literal, for
            // example O'Neil becomes O''Neil; a null becomes an empty string, so a quoted column
            // comes out as ''. Callers add the surrounding quotes themselves.
            return pcValue == null ? "" : pcValue.Replace("'", "''");
        }

        /// <summary>
        /// 将数值字符串转换为SQL语句中的数值，非数值按字符串处理
        /// </summary>
        private static string SqlNumber(string pcValue)
        {
            // The parsed decimal is only a test; what goes into the SQL is the caller's own text,
            // trimmed, not a reformatted number.
            decimal lnValue;
            // NumberStyles.Float accepts surrounding spaces, a leading sign, a decimal point and
            // an exponent but no thousands separators, and InvariantCulture fixes the decimal
            // point to a dot. A value that parses is emitted bare after trimming: " 12 " gives 12,
            // "-3.5" gives -3.5 and "1e3" stays 1e3.
            if (pcValue != null && decimal.TryParse(pcValue, NumberStyles.Float, CultureInfo.InvariantCulture, out lnValue))
                return pcValue.Trim();
            // Anything that fails to parse is wrapped as a quoted literal, so an unset count
            // becomes '' and 1,000 becomes '1,000', leaving any conversion to the database.
            // InsertSql and UpdateSql route every count plus SellerID and SupplierID through this
            // method, and InsertSql leaves ID out of its column list altogether; the where clause
            // of UpdateSql and DeleteSql also uses it, so an empty ID yields where ID=''.
            return "'" + SqlText(pcValue) + "'";
        }

        /// <summary>
        /// 产生插入本类的数据的SQL语句
        /// </summary>
        public string InsertSql()
        {
            //返回String
            return " insert into StockupBeanLog " +
                   "(BdfAmount" +
                   ",BgAmount" +
                   ",BgsAmount" +
                   ",BxgAmount" +
                   ",HxgAmount" +
                   ",JdfAmount" +
                   ",MarketID" +
                   ",NzdfAmount" +
                   ",NzlpdfAmount" +
                   ",SellerID" +
                   ",SjAmount" +
                   ",SsjAmount" +
                   ",StockDate" +
                   ",SupplierID" +
                   ",UpdateTime" +
                   ",UserID" +
                   ",WgAmount" +
                   ",XsjAmount" +
                   ") " +
                   " values (" +
                   SqlNumber(_BdfAmount) +
                   ","+SqlNumber(_BgAmount) +
                   ","+SqlNumber(_BgsAmount) +
                   ","+SqlNumber(_BxgAmount) +
                   ","+SqlNumber(_HxgAmount) +
                   ","+SqlNumber(_JdfAmount) +
                   ",'"+SqlText(_MarketID) +"'"+
                   ","+SqlNumber(_NzdfAmount) +
                   ","+SqlNumber(_NzlpdfAmount) +
                   ","+SqlNumber(_SellerID) +
                   ","+SqlNumber(_SjAmount) +
                   ","+SqlNumber(_SsjAmount) +
                   ",'"+SqlText(_StockDate) +"'"+
                   ","+SqlNumber(_SupplierID) +
                   ",'"+SqlText(_UpdateTime) +"'"+
                   ",'"+SqlText(_UserID) +"'"+
                   ","+SqlNumber(_WgAmount) +
                   ","+SqlNumber(_XsjAmount) +
                   ") ";
        }
        /// <summary>
        /// 产生修改本类一行数据的SQL语句
        /// </summary>
        public string UpdateSql()
        {
            //返回String
            return " update StockupBeanLog " +
                   " set BdfAmount=" + SqlNumber(_BdfAmount) +
                   ",BgAmount="+ SqlNumber(_BgAmount) +
                   ",BgsAmount="+ SqlNumber(_BgsAmount) +
                   ",BxgAmount="+ SqlNumber(_BxgAmount) +
                   ",HxgAmount="+ SqlNumber(_HxgAmount) +
                   ",JdfAmount="+ SqlNumber(_JdfAmount) +
                   ",MarketID='"+ SqlText(_MarketID) +"'"+
                   ",NzdfAmount="+ SqlNumber(_NzdfAmount) +
                   ",NzlpdfAmount="+ SqlNumber(_NzlpdfAmount) +
                   ",SellerID="+ SqlNumber(_SellerID) +
                   ",SjAmount="+ SqlNumber(_SjAmount) +
                   ",SsjAmount="+ SqlNumber(_SsjAmount) +
                   ",StockDate='"+ SqlText(_StockDate) +"'"+
                   ",SupplierID="+ SqlNumber(_SupplierID) +
                   ",UpdateTime='"+ SqlText(_UpdateTime) +"'"+
                   ",UserID='"+ SqlText(_UserID) +"'"+
                   ",WgAmount="+ SqlNumber(_WgAmount) +
                   ",XsjAmount="+ SqlNumber(_XsjAmount) +
                   "  where  ID=" + SqlNumber(_ID);
        }
        /// <summary>
        /// 产生删除本类一行数据的SQL语句
        /// </summary>
        public string DeleteSql()
        {
            //返回String
            return "Delete StockupBeanLog where ID=" + SqlNumber(_ID);
        }
    }

}
