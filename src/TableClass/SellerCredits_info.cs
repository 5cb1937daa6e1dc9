/*
 * Holds one SellerCredits row as strings and builds its XML node and its SQL Server insert, update
 * and delete statements, in the same pattern as SellerCreditExamine_info. A record is filled from
 * a DataRow through CreateTableInfo or field by field through the setters; unlike that class it
 * has no constructor that loads a row by key. SellerCreditId is the key that update and delete
 * match on.
 */
using System.Data;
using System.Globalization;

using SysBaseLibs;

namespace SysDataLibs.TableClass
{
    public class SellerCredits_info: ITableInfo
    {
        #region 属性常量定义

        /// <summary>
        ///对应数据表的字段名
        /// </summary>
        public const string cCreditDate = "CreditDate"; //评分日期[CreditDate] Core.datetime,

        /// <summary>
        ///对应数据表的字段名
        /// </summary>
        public const string cMarketId = "MarketId"; //市场[MarketId] Core.string(10),

        /// <summary>
        ///对应数据表的字段名
        /// </summary>
        public const string cRemark = "Remark"; //评分备注[Remark] Core.memo,

        /// <summary>
        ///对应数据表的字段名
        /// </summary>
        public const string cScoreNum = "ScoreNum"; //评分值[ScoreNum] Core.decimal(16.2),

        /// <summary>
        ///对应数据表的字段名
        /// </summary>
        public const string cSellerCreditId = "SellerCreditId"; //主附列唯一标识[SellerCreditId] Core.int(10),

        /// <summary>
        ///对应数据表的字段名
        /// </summary>
        public const string cSellerId = "SellerId"; //销售商[SellerId] Core.int(10),

        /// <summary>
        ///对应数据表的字段名
        /// </summary>
        public const string cUserID = "UserID"; //操作用户[UserID] Core.string(10),
        #endregion

        #region 成员变量定义
        /// <summary>
        /// All seven columns are stored as strings starting at "", including the decimal ScoreNum
        /// and the two int ids.
        /// </summary>
        private string _CreditDate = "";

        private string _MarketId = "";

        private string _Remark = "";

        private string _ScoreNum = "";

        private string _SellerCreditId = "";

        private string _SellerId = "";

        private string _UserID = "";
        #endregion

        #region 构造函数
        public SellerCredits_info()
        {
        }

        public SellerCredits_info(DataRow poRow)
        {
            CreateTableInfo(poRow);
        }
        #region 从数据行读取数据，SQL语句select * from

        /// <summary>
        /// Reads the seven columns by name; DataRow's string indexer throws ArgumentException if
        /// any of them is missing, so the row must include every column.
        /// </summary>
        public void CreateTableInfo(DataRow poRow)
        {
            _CreditDate = UtilStr.StrFromObj(poRow[cCreditDate]);
            _MarketId = UtilStr.StrFromObj(poRow[cMarketId]);
            _Remark = UtilStr.StrFromObj(poRow[cRemark]);
            _ScoreNum = UtilStr.StrFromObj(poRow[cScoreNum]);
            _SellerCreditId = UtilStr.StrFromObj(poRow[cSellerCreditId]);
            _SellerId = UtilStr.StrFromObj(poRow[cSellerId]);
            _UserID = UtilStr.StrFromObj(poRow[cUserID]);
        }
        #endregion
        #endregion

        #region 属性（get，set）

        public string CreditDate { get { return _CreditDate; } set { _CreditDate = value; } }
        public string MarketId { get { return _MarketId; } set { _MarketId = value; } }
        public string Remark { get { return _Remark; } set { _Remark = value; } }
        public string ScoreNum { get { return _ScoreNum; } set { _ScoreNum = value; } }
        public string SellerCreditId { get { return _SellerCreditId; } set { _SellerCreditId = value; } }
        public string SellerId { get { return _SellerId; } set { _SellerId = value; } }
        public string UserID { get { return _UserID; } set { _UserID = value; } }
        #endregion

        #region 转为XML数据节点 DataXMLNode
        [System.Web.Script.Serialization.ScriptIgnore]
        public rsXmlNode DataXMLNode
        {
            get
            {
                // Builds a new tree on each read, with root SellerCreditsRecord and one child per
                // column in constant order, named by its constant and holding the stored string;
                // ScriptIgnore keeps it out of JavaScriptSerializer output.
                rsXmlNode lo = new rsXmlNode("SellerCreditsRecord", "");
                rsXmlNode loChild = null;
                loChild = new rsXmlNode(cCreditDate, CreditDate);
                lo.AddChild(loChild);

                loChild = new rsXmlNode(cMarketId, MarketId);
                lo.AddChild(loChild);

                loChild = new rsXmlNode(cRemark, Remark);
                lo.AddChild(loChild);

                loChild = new rsXmlNode(cScoreNum, ScoreNum);
                lo.AddChild(loChild);

                loChild = new rsXmlNode(cSellerCreditId, SellerCreditId);
                lo.AddChild(loChild);

                loChild = new rsXmlNode(cSellerId, SellerId);
                lo.AddChild(loChild);

                loChild = new rsXmlNode(cUserID, UserID);
                lo.AddChild(loChild);

                return lo;
            }
        }
        #endregion

        #region 增删改 SQL Server数据的SQL语句

        /// <summary>
        /// SellerCreditId is left out, so _SellerCreditId is not written. ScoreNum goes through
        /// SqlStr and is quoted like text, so "12.5" is sent as '12.5' and a blank ScoreNum as ''
        /// rather than null; only SellerId goes through SqlNum.
        /// </summary>
        public string InsertSql()
        {
            return
" insert into SellerCredits " +
" (CreditDate,MarketId,Remark,ScoreNum,SellerId,UserID) " +
" values ('" + SqlStr(_CreditDate) + "','" + SqlStr(_MarketId) + "','" + SqlStr(_Remark) + "','" + SqlStr(_ScoreNum) + "'," + SqlNum(_SellerId) + ",'" + SqlStr(_UserID) + "') ";
        }

        /// <summary>
        /// SellerCreditId is included in the set list, and the row is matched by SellerCreditId.
        /// </summary>
        public string UpdateSql()
        {
            // ScoreNum is quoted here too, and SellerCreditId is set to the same value it is
            // matched on, so the key itself is left unchanged; with _SellerCreditId "" both become
            // null and no row matches.
            return
" update SellerCredits " +
" set CreditDate='" + SqlStr(_CreditDate) + "',MarketId='" + SqlStr(_MarketId) + "',Remark='" + SqlStr(_Remark) + "',ScoreNum='" + SqlStr(_ScoreNum) + "',SellerCreditId=" + SqlNum(_SellerCreditId) + ",SellerId=" + SqlNum(_SellerId) + ",UserID='" + SqlStr(_UserID) + "'  " +
" where  SellerCreditId=" + SqlNum(_SellerCreditId);
        }

        /// <summary>
        /// Deletes the row with this SellerCreditId.
        /// </summary>
        public string DeleteSql()
        {
            // A blank SellerCreditId gives where SellerCreditId=null, which matches no row.
            return "Delete SellerCredits where SellerCreditId=" + SqlNum(_SellerCreditId);
        }

        private static string SqlStr(string pcVal)
        {
            return (pcVal ?? "").Replace("'", "''");
        }

        /// <summary>
        /// Same rules as SellerCreditExamine_info.SqlNum: blank gives null, "5" gives 5, and text
        /// that does not parse under invariant culture with NumberStyles.Float is escaped and
        /// quoted.
        /// </summary>
        private static string SqlNum(string pcVal)
        {
            if (string.IsNullOrWhiteSpace(pcVal))
                return "null";
            decimal ldVal;
            if (decimal.TryParse(pcVal, NumberStyles.Float, CultureInfo.InvariantCulture, out ldVal))
                return ldVal.ToString(CultureInfo.InvariantCulture);
            return "'" + SqlStr(pcVal) + "'";
        }
        #endregion
    }
}
