/*
 * Maps one row of the viewGoodsRecallLog data to an object whose seventeen values are all held as
 * strings, and turns that object back into an XML node tree or into insert, update and delete SQL
 * text. CreateTableInfo fills the fields from a DataRow. The properties read and write those same
 * fields, and DataXMLNode, InsertSql and UpdateSql read them again, so whatever was set last is
 * what they emit. The column-name constants tie the paths together: they index the row and name
 * the XML children, and the SQL text uses the same names.
 */
using SysBaseLibs;
using System.Web.Script.Serialization;
using System.Data;
using System.Globalization;
namespace SysDataLibs.TableClass {
    public class viewGoodsRecallLog_info: SysBaseLibs.ITableInfo {
        #region 字段
        /// <summary>
        /// Each constant is both the column name read from a DataRow and the element name written
        /// to XML, so renaming one changes the column expected and the node produced.
        /// </summary>
        public const string cExecutor = "Executor";
        public const string cGoodsName = "GoodsName";
        public const string cID = "ID";
        public const string cMarketID = "MarketID";
        public const string cModelType = "ModelType";
        public const string cProduceBatch = "ProduceBatch";
        public const string cRecallReason = "RecallReason";
        public const string cResult = "Result";
        public const string cSaleCount = "SaleCount";
        public const string cSaleTime = "SaleTime";
        public const string cSellerID = "SellerID";
        public const string cStallName = "StallName";
        public const string cSupplier = "Supplier";
        public const string cTradeMark = "TradeMark";
        public const string cUnitID = "UnitID";
        public const string cUpdateTime = "UpdateTime";
        public const string cUserID = "UserID";
        #endregion
        #region 成员变量
        /// <summary>
        /// Every field starts as an empty string. An object built with the empty constructor
        /// therefore gives empty XML values, '' for the text columns and null for the three
        /// number-style columns in the SQL.
        /// </summary>
        private string _Executor ="";
        private string _GoodsName ="";
        private string _ID ="";
        private string _MarketID ="";
        private string _ModelType ="";
        private string _ProduceBatch ="";
        private string _RecallReason ="";
        private string _Result ="";
        private string _SaleCount ="";
        private string _SaleTime ="";
        private string _SellerID ="";
        private string _StallName ="";
        private string _Supplier ="";
        private string _TradeMark ="";
        private string _UnitID ="";
        private string _UpdateTime ="";
        private string _UserID ="";
        #endregion
        /// <summary>
        /// Leaves every value at its empty-string default, so set the properties before building
        /// SQL or XML.
        /// </summary>
        public viewGoodsRecallLog_info(){
        }
        public viewGoodsRecallLog_info(DataRow poRow) {
            CreateTableInfo(poRow);
        }
        /// <summary>
        /// Reads each of the seventeen columns by name, so the row must carry all of them; the
        /// DataRow indexer throws on a column it lacks. When that happens, fields assigned before
        /// that point keep their new values and later ones keep their old ones. Every value is
        /// stored as text through UtilStr.StrFromObj, whatever the column type.
        /// </summary>
        public void CreateTableInfo(DataRow poRow) {
            _Executor = UtilStr.StrFromObj(poRow[cExecutor]);
            _GoodsName = UtilStr.StrFromObj(poRow[cGoodsName]);
            _ID = UtilStr.StrFromObj(poRow[cID]);
            _MarketID = UtilStr.StrFromObj(poRow[cMarketID]);
            _ModelType = UtilStr.StrFromObj(poRow[cModelType]);
            _ProduceBatch = UtilStr.StrFromObj(poRow[cProduceBatch]);
            _RecallReason = UtilStr.StrFromObj(poRow[cRecallReason]);
            _Result = UtilStr.StrFromObj(poRow[cResult]);
            _SaleCount = UtilStr.StrFromObj(poRow[cSaleCount]);
            _SaleTime = UtilStr.StrFromObj(poRow[cSaleTime]);
            _SellerID = UtilStr.StrFromObj(poRow[cSellerID]);
            _StallName = UtilStr.StrFromObj(poRow[cStallName]);
            _Supplier = UtilStr.StrFromObj(poRow[cSupplier]);
            _TradeMark = UtilStr.StrFromObj(poRow[cTradeMark]);
            _UnitID = UtilStr.StrFromObj(poRow[cUnitID]);
            _UpdateTime = UtilStr.StrFromObj(poRow[cUpdateTime]);
            _UserID = UtilStr.StrFromObj(poRow[cUserID]);
        }
        #region 属性
        /// <summary>
        /// The properties do no checks or conversions: any string, including null, can be set, and
        /// it is passed as is to the XML and SQL builders.
        /// </summary>
        public string Executor { get { return _Executor; } set { _Executor = value; } }
        public string GoodsName { get { return _GoodsName; } set { _GoodsName = value; } }
        public string ID { get { return _ID; } set { _ID = value; } }
        public string MarketID { get { return _MarketID; } set { _MarketID = value; } }
        public string ModelType { get { return _ModelType; } set { _ModelType = value; } }
        public string ProduceBatch { get { return _ProduceBatch; } set { _ProduceBatch = value; } }
        public string RecallReason { get { return _RecallReason; } set { _RecallReason = value; } }
        public string Result { get { return _Result; } set { _Result = value; } }
        public string SaleCount { get { return _SaleCount; } set { _SaleCount = value; } }
        public string SaleTime { get { return _SaleTime; } set { _SaleTime = value; } }
        public string SellerID { get { return _SellerID; } set { _SellerID = value; } }
        public string StallName { get { return _StallName; } set { _StallName = value; } }
        public string Supplier { get { return _Supplier; } set { _Supplier = value; } }
        public string TradeMark { get { return _TradeMark; } set { _TradeMark = value; } }
        public string UnitID { get { return _UnitID; } set { _UnitID = value; } }
        public string UpdateTime { get { return _UpdateTime; } set { _UpdateTime = value; } }
        public string UserID { get { return _UserID; } set { _UserID = value; } }
        #endregion
        #region 生成xml节点
        [ScriptIgnore]//此属性进行Ajax通讯时，会自动jsonserializer.serializer(poUserInfo),ScriptIgnore表示不序列化此属性
        public rsXmlNode DataXMLNode {
            get {
                // A fresh tree is built on every read, so editing a returned node does not change
                // this object, and later property changes do not reach an earlier node. There is
                // one child per column, in field order, each named by its constant.
                rsXmlNode loRoot = new rsXmlNode("viewGoodsRecallLogRecord", "");
                rsXmlNode loChild = null;
                loChild = new rsXmlNode(cExecutor, Executor);
                loRoot.AddChild(loChild);
                loChild = new rsXmlNode(cGoodsName, GoodsName);
                loRoot.AddChild(loChild);
                loChild = new rsXmlNode(cID, ID);
                loRoot.AddChild(loChild);
                loChild = new rsXmlNode(cMarketID, MarketID);
                loRoot.AddChild(loChild);
                loChild = new rsXmlNode(cModelType, ModelType);
                loRoot.AddChild(loChild);
                loChild = new rsXmlNode(cProduceBatch, ProduceBatch);
                loRoot.AddChild(loChild);
                loChild = new rsXmlNode(cRecallReason, RecallReason);
                loRoot.AddChild(loChild);
                loChild = new rsXmlNode(cResult, Result);
                loRoot.AddChild(loChild);
                loChild = new rsXmlNode(cSaleCount, SaleCount);
                loRoot.AddChild(loChild);
                loChild = new rsXmlNode(cSaleTime, SaleTime);
                loRoot.AddChild(loChild);
                loChild = new rsXmlNode(cSellerID, SellerID);
                loRoot.AddChild(loChild);
                loChild = new rsXmlNode(cStallName, StallName);
                loRoot.AddChild(loChild);
                loChild = new rsXmlNode(cSupplier, Supplier);
                loRoot.AddChild(loChild);
                loChild = new rsXmlNode(cTradeMark, TradeMark);
                loRoot.AddChild(loChild);
                loChild = new rsXmlNode(cUnitID, UnitID);
                loRoot.AddChild(loChild);
                loChild = new rsXmlNode(cUpdateTime, UpdateTime);
                loRoot.AddChild(loChild);
                loChild = new rsXmlNode(cUserID, UserID);
                loRoot.AddChild(loChild);
                return loRoot;
            }
        }
        #endregion
        #region 对象如何生成insertsql，通过此函数，操作本对象后，能直接得到insertsql语句
        /// <summary>
        /// Builds a single insert whose column list and values list run in the same order, so a new
        /// column must go at the same position in both. ID, SaleCount and SellerID go through
        /// SqlNumber; every other value is passed through SqlText and wrapped in quotes. For
        /// example, ID "" and SaleCount "3" give null and 3, while a StallName of it's gives
        /// 'it''s'.
        /// </summary>
        public string InsertSql(){
            return " insert into viewGoodsRecallLog "+
 " (Executor,GoodsName,ID,MarketID,ModelType,ProduceBatch,RecallReason,Result,SaleCount,SaleTime,SellerID,StallName,Supplier,TradeMark,UnitID,UpdateTime,UserID) "+
 " values ('"+SqlText(_Executor)+"','"+SqlText(_GoodsName)+"',"+SqlNumber(_ID)+",'"+SqlText(_MarketID)+"','"+SqlText(_ModelType)+"','"+SqlText(_ProduceBatch)+"','"+SqlText(_RecallReason)+"','"+SqlText(_Result)+"',"+SqlNumber(_SaleCount)+",'"+SqlText(_SaleTime)+"',"+SqlNumber(_SellerID)+",'"+SqlText(_StallName)+"','"+SqlText(_Supplier)+"','"+SqlText(_TradeMark)+"','"+SqlText(_UnitID)+"','"+SqlText(_UpdateTime)+"','"+SqlText(_UserID)+"') ";
     }
        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted SQL literal, and turns
        /// null into an empty string; the callers add the surrounding quotes themselves.
        /// </summary>
        private static string SqlText(string value){
            return value == null ? "" : value.Replace("'", "''");
        }
        /// <summary>
        /// Decides whether a value goes into the SQL bare or quoted. A value that parses as a
        /// decimal under the invariant culture goes in as it stands: "12.5" and "1e3" stay bare.
        /// Anything else is escaped and quoted, so "abc" becomes 'abc'. NumberStyles.Float allows
        /// no thousands separators, so "1,000" or a comma decimal such as "1,5" is quoted. An empty
        /// or null value becomes null.
        /// </summary>
        private static string SqlNumber(string value){
            decimal ldNumber;
            if (string.IsNullOrEmpty(value))
                return "null";
            // The original text is returned, not the parsed decimal, so "007" goes in as 007 and "
            // -5 " keeps its spaces. NumberStyles.Float accepts a leading sign and surrounding
            // white space.
            if (decimal.TryParse(value, NumberStyles.Float, CultureInfo.InvariantCulture, out ldNumber))
                return value;
            return "'" + SqlText(value) + "'";
        }
        #endregion
        #region 对象如何生成updatesql，通过此函数，操作本对象后，能直接得到updatesql语句
        /// <summary>
        /// Sets all seventeen columns, ID included, with the same quoting rules as InsertSql, and
        /// ends the text with where. The statement is complete only once the caller appends a
        /// condition.
        /// </summary>
        public string UpdateSql(){
            return " update viewGoodsRecallLog "+
 " set Executor='"+SqlText(_Executor)+"',GoodsName='"+SqlText(_GoodsName)+"',ID="+SqlNumber(_ID)+",MarketID='"+SqlText(_MarketID)+"',ModelType='"+SqlText(_ModelType)+"',ProduceBatch='"+SqlText(_ProduceBatch)+"',RecallReason='"+SqlText(_RecallReason)+"',Result='"+SqlText(_Result)+"',SaleCount="+SqlNumber(_SaleCount)+",SaleTime='"+SqlText(_SaleTime)+"',SellerID="+SqlNumber(_SellerID)+",StallName='"+SqlText(_StallName)+"',Supplier='"+SqlText(_Supplier)+"',TradeMark='"+SqlText(_TradeMark)+"',UnitID='"+SqlText(_UnitID)+"',UpdateTime='"+SqlText(_UpdateTime)+"',UserID='"+SqlText(_UserID)+"'  where  ";
     }
        #endregion
        #region 对象如何生成deletesql，通过此函数，操作本对象后，能直接得到deletesql语句
        /// <summary>
        /// Returns only the table part of a delete, ending in where. No field of this object is
        /// used, so the condition has to come from the caller.
        /// </summary>
        public string DeleteSql(){
            return "Delete viewGoodsRecallLog where ";
     }
        #endregion
    }
}
