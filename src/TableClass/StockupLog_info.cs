/*
 * Holds one StockupLog row as strings and turns it into insert, update and delete SQL text or an
 * XML node. It is filled through the setters, from a DataRow by CreateTableInfo, or by the
 * constructor that selects one row by ID through a DBConnSql. In the generated SQL only Amount,
 * SellerID, SupplierID and ID go through SqlNumber; MarketID, Notes, QuarantineFlag, StockDate,
 * Type, UpdateTime and UserID are always quoted with SqlText. Nothing here executes the
 * statements.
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
    /// 根据数据表 StockupLog 产生的数据封装类。
    /// </summary>
    public class StockupLog_info:ITableInfo
    {
        /// <summary>
        /// 数量Amount数据列名常量
        /// </summary>
        public const string cAmount="Amount";
        /// <summary>
        /// ID数据列名常量
        /// </summary>
        public const string cID="ID";
        /// <summary>
        /// 市场编码MarketID数据列名常量
        /// </summary>
        public const string cMarketID="MarketID";
        /// <summary>
        /// 备注Notes数据列名常量
        /// </summary>
        public const string cNotes="Notes";
        /// <summary>
        /// 检疫标识QuarantineFlag数据列名常量
        /// </summary>
        public const string cQuarantineFlag="QuarantineFlag";
        /// <summary>
        /// 零售商ID数据列名常量
        /// </summary>
        public const string cSellerID="SellerID";
        /// <summary>
        /// 日期StockDate数据列名常量
        /// </summary>
        public const string cStockDate="StockDate";
        /// <summary>
        /// 供应商ID数据列名常量
        /// </summary>
        public const string cSupplierID="SupplierID";
        /// <summary>
        /// 类型Type数据列名常量
        /// </summary>
        public const string cType="Type";
        /// <summary>
        /// 修改时间UpdateTime数据列名常量
        /// </summary>
        public const string cUpdateTime="UpdateTime";
        /// <summary>
        /// 操作员UserID数据列名常量
        /// </summary>
        public const string cUserID="UserID";

         /// <summary>
         /// All eleven columns start as empty strings, so an unset Amount becomes '' through
         /// SqlNumber and an unset Notes becomes '' through SqlText.
         /// </summary>
         private string _Amount="";
         private string _ID="";
         private string _MarketID="";
         private string _Notes="";
         private string _QuarantineFlag="";
         private string _SellerID="";
         private string _StockDate="";
         private string _SupplierID="";
         private string _Type="";
         private string _UpdateTime="";
         private string _UserID="";

        /// <summary>
        /// 不带参数的构造函数
        /// </summary>
        public StockupLog_info()
        {
        }


        /// <summary>
        /// 用数据行构造本类的方法
        /// </summary>
        /// <param name ="poRow">查询出来的数据行</param>
        public StockupLog_info(DataRow poRow)
        {
            // poRow must contain every one of the eleven columns named by the constants.
            CreateTableInfo(poRow);
        }

        /// <summary>
        /// 从数据行创建本类，方便程序更新类属性值
        /// </summary>
        /// <param name ="poRow"> 数据行</param>
        public void CreateTableInfo(DataRow poRow)
        {
            // Looks each column up by name and stores its text from UtilStr.StrFromObj; a row
            // missing any of these columns makes the DataRow indexer throw ArgumentException, and
            // fields already assigned keep their new values, so a reused object can be left partly
            // filled.
            _Amount = UtilStr.StrFromObj(poRow[cAmount]);
            _ID = UtilStr.StrFromObj(poRow[cID]);
            _MarketID = UtilStr.StrFromObj(poRow[cMarketID]);
            _Notes = UtilStr.StrFromObj(poRow[cNotes]);
            _QuarantineFlag = UtilStr.StrFromObj(poRow[cQuarantineFlag]);
            _SellerID = UtilStr.StrFromObj(poRow[cSellerID]);
            _StockDate = UtilStr.StrFromObj(poRow[cStockDate]);
            _SupplierID = UtilStr.StrFromObj(poRow[cSupplierID]);
            _Type = UtilStr.StrFromObj(poRow[cType]);
            _UpdateTime = UtilStr.StrFromObj(poRow[cUpdateTime]);
            _UserID = UtilStr.StrFromObj(poRow[cUserID]);
        }

        /// <summary>
        /// 用条件从自然表来构造本类的方法
        /// </summary>
        /// <param name ="pcID">ID</param>
        /// <param name ="poDBConn">数据库链接</param>
        public StockupLog_info(string pcID,DBConnSql poDBConn)
        {
          // pcID is trimmed before it is tested, so null is not allowed; a blank ID or a null
          // connection leaves all fields empty.
          if(pcID.Trim().Length>0 && poDBConn != null)
          {
            // The ID is quoted here, so 15 becomes where ID='15', while UpdateSql and DeleteSql
            // write it through SqlNumber, unquoted when numeric.
            string lcSql ="select * from StockupLog where ID='"+SqlText(pcID)+"'";
            rsQuery loQry = poDBConn.OpenQuery(lcSql);
            // Fields are copied only when the query opened and exactly one row matches; otherwise
            // the object keeps its empty fields with no error raised.
            if(loQry!= null && loQry.IsOpened &&loQry.RecCount==1)
            {
                // MoveFirst has to come before CurrentRow is read.
                loQry.MoveFirst();
                CreateTableInfo(loQry.CurrentRow);
            }
          }
        }

        /// <summary>
        /// 数量Amount
        /// </summary>
        public string Amount
        {
            get { return _Amount;}
            set{ _Amount = value;}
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
        /// 市场编码MarketID
        /// </summary>
        public string MarketID
        {
            get { return _MarketID;}
            set{ _MarketID = value;}
        }
        /// <summary>
        /// 备注Notes
        /// </summary>
        public string Notes
        {
            get { return _Notes;}
            set{ _Notes = value;}
        }
        /// <summary>
        /// 检疫标识QuarantineFlag
        /// </summary>
        public string QuarantineFlag
        {
            // QuarantineFlag is held as free text, and InsertSql and UpdateSql quote it even when
            // it holds a number, so 1 is written as '1'.
            get { return _QuarantineFlag;}
            set{ _QuarantineFlag = value;}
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
        /// 类型Type
        /// </summary>
        public string Type
        {
            get { return _Type;}
            set{ _Type = value;}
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
        /// 用XML节点返回数据
        /// </summary>
        [System.Web.Script.Serialization.ScriptIgnore]
        public rsXmlNode DataXMLNode
        {
        get
        {
            // Builds a new tree on each read, with root StockupLogRecord and one child per column
            // in constant order, so it always reflects the current fields; ScriptIgnore keeps this
            // property out of JavaScriptSerializer output.
            rsXmlNode loRoot = new rsXmlNode("StockupLogRecord","");
            rsXmlNode loXmlNode = null;
            loXmlNode = new rsXmlNode(cAmount, Amount);
            loRoot.AddChild(loXmlNode);
            loXmlNode = new rsXmlNode(cID, ID);
            loRoot.AddChild(loXmlNode);
            loXmlNode = new rsXmlNode(cMarketID, MarketID);
            loRoot.AddChild(loXmlNode);
            loXmlNode = new rsXmlNode(cNotes, Notes);
            loRoot.AddChild(loXmlNode);
            loXmlNode = new rsXmlNode(cQuarantineFlag, QuarantineFlag);
            loRoot.AddChild(loXmlNode);
            loXmlNode = new rsXmlNode(cSellerID, SellerID);
            loRoot.AddChild(loXmlNode);
            loXmlNode = new rsXmlNode(cStockDate, StockDate);
            loRoot.AddChild(loXmlNode);
            loXmlNode = new rsXmlNode(cSupplierID, SupplierID);
            loRoot.AddChild(loXmlNode);
            loXmlNode = new rsXmlNode(cType, Type);
            loRoot.AddChild(loXmlNode);
            loXmlNode = new rsXmlNode(cUpdateTime, UpdateTime);
            loRoot.AddChild(loXmlNode);
            loXmlNode = new rsXmlNode(cUserID, UserID);
            loRoot.AddChild(loXmlNode);
            return loRoot;
           }
        }

        /// <summary>
        /// 将字符串中的单引号转义后用于SQL语句
        /// </summary>
        private static string SqlText(string pcValue)
        {
            // Doubles single quotes for use inside a quoted literal, so it's becomes it''s; null
            // becomes empty, and the caller's own quotes then give ''.
            return pcValue == null ? "" : pcValue.Replace("'", "''");
        }

        /// <summary>
        /// 将数值字符串转换为SQL语句中的数值，非数值按字符串处理
        /// </summary>
        private static string SqlNumber(string pcValue)
        {
            decimal lnValue;
            // Only whether the text parses matters: with NumberStyles.Float and InvariantCulture,
            // "7", " -2.5 " and "1e2" pass and are emitted trimmed as 7, -2.5 and 1e2.
            if (pcValue != null && decimal.TryParse(pcValue, NumberStyles.Float, CultureInfo.InvariantCulture, out lnValue))
                return pcValue.Trim();
            // Text that fails to parse is quoted instead, so DeleteSql on a record whose ID was
            // never set yields Delete StockupLog where ID=''.
            return "'" + SqlText(pcValue) + "'";
        }

        /// <summary>
        /// 产生插入本类的数据的SQL语句
        /// </summary>
        public string InsertSql()
        {
            //返回String
            return " insert into StockupLog " +
                   "(Amount" +
                   ",MarketID" +
                   ",Notes" +
                   ",QuarantineFlag" +
                   ",SellerID" +
                   ",StockDate" +
                   ",SupplierID" +
                   ",Type" +
                   ",UpdateTime" +
                   ",UserID" +
                   ") " +
                   " values (" +
                   SqlNumber(_Amount) +
                   ",'"+SqlText(_MarketID) +"'"+
                   ",'"+SqlText(_Notes) +"'"+
                   ",'"+SqlText(_QuarantineFlag) +"'"+
                   ","+SqlNumber(_SellerID) +
                   ",'"+SqlText(_StockDate) +"'"+
                   ","+SqlNumber(_SupplierID) +
                   ",'"+SqlText(_Type) +"'"+
                   ",'"+SqlText(_UpdateTime) +"'"+
                   ",'"+SqlText(_UserID) +"'"+
                   ") ";
        }
        /// <summary>
        /// 产生修改本类一行数据的SQL语句
        /// </summary>
        public string UpdateSql()
        {
            //返回String
            return " update StockupLog " +
                   " set Amount=" + SqlNumber(_Amount) +
                   ",MarketID='"+ SqlText(_MarketID) +"'"+
                   ",Notes='"+ SqlText(_Notes) +"'"+
                   ",QuarantineFlag='"+ SqlText(_QuarantineFlag) +"'"+
                   ",SellerID="+ SqlNumber(_SellerID) +
                   ",StockDate='"+ SqlText(_StockDate) +"'"+
                   ",SupplierID="+ SqlNumber(_SupplierID) +
                   ",Type='"+ SqlText(_Type) +"'"+
                   ",UpdateTime='"+ SqlText(_UpdateTime) +"'"+
                   ",UserID='"+ SqlText(_UserID) +"'"+
                   "  where  ID=" + SqlNumber(_ID);
        }
        /// <summary>
        /// 产生删除本类一行数据的SQL语句
        /// </summary>
        public string DeleteSql()
        {
            //返回String
            return "Delete StockupLog where ID=" + SqlNumber(_ID);
        }
    }

}
