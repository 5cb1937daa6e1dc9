using System;
using System.Data;
using System.Globalization;
using System.Web;
using System.Web.Script.Serialization;

using SysBaseLibs;

/* 记录表 操作
 * 重要产品记录
 */

namespace SysDataLibs.TableClass
{
    /// <summary>
    /// 重要产品记录 表 操作。
    /// 记录表。
    /// </summary>
    public class MajorGoodsLog_info : ITableInfo
    {
        public MajorGoodsLog_info()
        {
        }
        public MajorGoodsLog_info(System.Data.DataRow poRow)
        {
            // Every field is read through UtilStr.StrFromObj, so a database null or a
            // bigint/datetime column comes back as text; the row must carry all thirteen columns
            // or the indexer throws.
            CreateTableInfo(poRow);
        }
        public void CreateTableInfo(System.Data.DataRow poRow)
        {
            _ID = UtilStr.StrFromObj(poRow[cID]);
            _MajorGoodsTypeID = UtilStr.StrFromObj(poRow[cMajorGoodsTypeID]);
            _MarketID = UtilStr.StrFromObj(poRow[cMarketID]);
            _QuarantineUnit = UtilStr.StrFromObj(poRow[cQuarantineUnit]);
            _SellerID = UtilStr.StrFromObj(poRow[cSellerID]);
            _StockTime = UtilStr.StrFromObj(poRow[cStockTime]);
            _SupplierID = UtilStr.StrFromObj(poRow[cSupplierID]);
            _TotalCount = UtilStr.StrFromObj(poRow[cTotalCount]);
            _UnitID = UtilStr.StrFromObj(poRow[cUnitID]);
            _UpdateTime = UtilStr.StrFromObj(poRow[cUpdateTime]);
            _UserID = UtilStr.StrFromObj(poRow[cUserID]);
            _VarietyCategoryName = UtilStr.StrFromObj(poRow[cVarietyCategoryName]);
            _VarietyCategoryNo = UtilStr.StrFromObj(poRow[cVarietyCategoryNo]);
        }
        /// <summary>
        /// Loads a record by key. An empty or blank key, a null connection, or a query that returns
        /// anything but exactly one row leaves every field at "", so the caller cannot tell "not
        /// found" from "not loaded".
        /// </summary>
        public MajorGoodsLog_info(string pcID, DBConnSql poDBConn)
        {
            // pcID must not be null, because Trim is called on it before any check.
            if (pcID.Trim().Length > 0 && poDBConn != null)
            {
                // Single quotes are doubled so a key such as O'Neil stays inside the literal,
                // giving ID='O''Neil'.
                string lcSql = "select * from MajorGoodsLog where ID='" + pcID.Replace("'", "''") + "'";
                rsQuery lrsRec = poDBConn.OpenQuery(lcSql);
                if (lrsRec != null && lrsRec.IsOpened && lrsRec.RecCount == 1)
                {
                    // RecCount was checked to be 1, so the first row is the only row and no
                    // further rows are skipped.
                    lrsRec.MoveFirst();
                    this.CreateTableInfo(lrsRec.CurrentRow);
                }
            }
        }
        #region  Public Constants Define Fields

        /// <summary>
        /// 字段常量定义。
        /// ID					nvarchar(500)	Unchecked
        /// </summary>
        public const string cID = "ID";

        /// <summary>
        /// 字段常量定义。
        /// MajorGoodsTypeID			bigint	Unchecked
        /// </summary>
        public const string cMajorGoodsTypeID = "MajorGoodsTypeID";

        /// <summary>
        /// 字段常量定义。
        /// MarketID			nchar(10)	Unchecked
        /// </summary>
        public const string cMarketID = "MarketID";

        /// <summary>
        /// 字段常量定义。
        /// QuarantineUnit			nvarchar(50)	Unchecked
        /// </summary>
        public const string cQuarantineUnit = "QuarantineUnit";

        /// <summary>
        /// 字段常量定义。
        /// SellerID			bigint	Unchecked
        /// </summary>
        public const string cSellerID = "SellerID";

        /// <summary>
        /// 字段常量定义。
        /// StockTime			datetime	Unchecked
        /// </summary>
        public const string cStockTime = "StockTime";

        /// <summary>
        /// 字段常量定义。
        /// SupplierID			bigint	Unchecked
        /// </summary>
        public const string cSupplierID = "SupplierID";

        /// <summary>
        /// 字段常量定义。
        /// TotalCount			nvarchar(50)	Unchecked
        /// </summary>
        public const string cTotalCount = "TotalCount";

        /// <summary>
        /// 字段常量定义。
        /// UnitID			nvarchar(50)	Unchecked
        /// </summary>
        public const string cUnitID = "UnitID";

        /// <summary>
        /// 字段常量定义。
        /// UpdateTime			datetime	Unchecked
        /// </summary>
        public const string cUpdateTime = "UpdateTime";

        /// <summary>
        /// 字段常量定义。
        /// UserID			nvarchar(50)	Unchecked
        /// </summary>
        public const string cUserID = "UserID";

        /// <summary>
        /// 字段常量定义。
        /// VarietyCategoryName			nvarchar(50)	Checked
        /// </summary>
        public const string cVarietyCategoryName = "VarietyCategoryName";

        /// <summary>
        /// 字段常量定义。
        /// VarietyCategoryNo			nvarchar(50)	Checked
        /// </summary>
        public const string cVarietyCategoryNo = "VarietyCategoryNo";
        #endregion

        #region  Private Variable Define Fields

        /// <summary>
        /// Fields start as "" rather than null so the SQL builders and the XML export always have a
        /// value to write for a record that was never loaded.
        /// </summary>
        private string _ID = "";
        private string _MajorGoodsTypeID = "";
        private string _MarketID = "";
        private string _QuarantineUnit = "";
        private string _SellerID = "";
        private string _StockTime = "";
        private string _SupplierID = "";
        private string _TotalCount = "";
        private string _UnitID = "";
        private string _UpdateTime = "";
        private string _UserID = "";
        private string _VarietyCategoryName = "";
        private string _VarietyCategoryNo = "";
        #endregion


        #region  Public Properties Define Fields

        /// <summary>
        /// 字段说明：空。
        /// 字段定义：ID			nvarchar(500)	Unchecked ，字段属性：NOT NULL 。
        /// </summary>
        public string ID
        {
            set
            {
                this._ID = value;
            }
            get
            {
                return this._ID;
            }
        }

        /// <summary>
        /// 字段说明：空。
        /// 字段定义：MajorGoodsTypeID			bigint	Unchecked ，字段属性：NOT NULL 。
        /// </summary>
        public string MajorGoodsTypeID
        {
            set
            {
                this._MajorGoodsTypeID = value;
            }
            get
            {
                return this._MajorGoodsTypeID;
            }
        }

        /// <summary>
        /// 字段说明：空。
        /// 字段定义：MarketID			nchar(10)	Unchecked ，字段属性：NOT NULL 。
        /// </summary>
        public string MarketID
        {
            set
            {
                this._MarketID = value;
            }
            get
            {
                return this._MarketID;
            }
        }

        /// <summary>
        /// 字段说明：空。
        /// 字段定义：QuarantineUnit			nvarchar(50)	Unchecked ，字段属性：NULL 。
        /// </summary>
        public string QuarantineUnit
        {
            set
            {
                this._QuarantineUnit = value;
            }
            get
            {
                return this._QuarantineUnit;
            }
        }

        /// <summary>
        /// 字段说明：空。
        /// 字段定义：SellerID			bigint	Unchecked ，字段属性：NULL 。
        /// </summary>
        public string SellerID
        {
            set
            {
                this._SellerID = value;
            }
            get
            {
                return this._SellerID;
            }
        }

        /// <summary>
        /// 字段说明：空。
        /// 字段定义：StockTime			datetime	Unchecked ，字段属性：NULL 。
        /// </summary>
        public string StockTime
        {
            set
            {
                this._StockTime = value;
            }
            get
            {
                return this._StockTime;
            }
        }

        /// <summary>
        /// 字段说明：空。
        /// 字段定义：SupplierID			bigint	Unchecked ，字段属性：NULL 。
        /// </summary>
        public string SupplierID
        {
            set
            {
                this._SupplierID = value;
            }
            get
            {
                return this._SupplierID;
            }
        }

        /// <summary>
        /// 字段说明：空。
        /// 字段定义：TotalCount			nvarchar(50)	Unchecked ，字段属性：NULL 。
        /// </summary>
        public string TotalCount
        {
            set
            {
                this._TotalCount = value;
            }
            get
            {
                return this._TotalCount;
            }
        }

        /// <summary>
        /// 字段说明：空。
        /// 字段定义：UnitID			nvarchar(50)	Unchecked ，字段属性：NULL 。
        /// </summary>
        public string UnitID
        {
            set
            {
                this._UnitID = value;
            }
            get
            {
                return this._UnitID;
            }
        }

        /// <summary>
        /// 字段说明：空。
        /// 字段定义：UpdateTime			datetime	Unchecked ，字段属性：NULL 。
        /// </summary>
        public string UpdateTime
        {
            set
            {
                this._UpdateTime = value;
            }
            get
            {
                return this._UpdateTime;
            }
        }

        /// <summary>
        /// 字段说明：空。
        /// 字段定义：UserID			nvarchar(50)	Unchecked ，字段属性：NULL 。
        /// </summary>
        public string UserID
        {
            set
            {
                this._UserID = value;
            }
            get
            {
                return this._UserID;
            }
        }

        /// <summary>
        /// 字段说明：空。
        /// VarietyCategoryName			nvarchar(50)	Checked
        /// </summary>
        public string VarietyCategoryName
        {
            set
            {
                this._VarietyCategoryName = value;
            }
            get
            {
                return this._VarietyCategoryName;
            }
        }

        /// <summary>
        /// 字段说明：空。
        /// VarietyCategoryNo			nvarchar(50)	Checked
        /// </summary>
        public string VarietyCategoryNo
        {
            set
            {
                this._VarietyCategoryNo = value;
            }
            get
            {
                return this._VarietyCategoryNo;
            }
        }

        /// <summary>
        /// Kept out of JavaScriptSerializer output so JSON carries only the plain string properties
        /// and not the XML tree as well.
        /// </summary>
        [ScriptIgnore]
        public rsXmlNode DataXMLNode
        {
            get
            {
                // Child elements are added in the same order as the column constants, so a reader
                // of this XML sees a fixed element order.
                rsXmlNode lrsRec = new rsXmlNode("MajorGoodsLogRecord", "");
                rsXmlNode lrsNode = null;
                lrsNode = new rsXmlNode(MajorGoodsLog_info.cID, this.ID);
                lrsRec.AddChild(lrsNode);
                lrsNode = new rsXmlNode(MajorGoodsLog_info.cMajorGoodsTypeID, this.MajorGoodsTypeID);
                lrsRec.AddChild(lrsNode);
                lrsNode = new rsXmlNode(MajorGoodsLog_info.cMarketID, this.MarketID);
                lrsRec.AddChild(lrsNode);
                lrsNode = new rsXmlNode(MajorGoodsLog_info.cQuarantineUnit, this.QuarantineUnit);
                lrsRec.AddChild(lrsNode);
                lrsNode = new rsXmlNode(MajorGoodsLog_info.cSellerID, this.SellerID);
                lrsRec.AddChild(lrsNode);
                lrsNode = new rsXmlNode(MajorGoodsLog_info.cStockTime, this.StockTime);
                lrsRec.AddChild(lrsNode);
                lrsNode = new rsXmlNode(MajorGoodsLog_info.cSupplierID, this.SupplierID);
                lrsRec.AddChild(lrsNode);
                lrsNode = new rsXmlNode(MajorGoodsLog_info.cTotalCount, this.TotalCount);
                lrsRec.AddChild(lrsNode);
                lrsNode = new rsXmlNode(MajorGoodsLog_info.cUnitID, this.UnitID);
                lrsRec.AddChild(lrsNode);
                lrsNode = new rsXmlNode(MajorGoodsLog_info.cUpdateTime, this.UpdateTime);
                lrsRec.AddChild(lrsNode);
                lrsNode = new rsXmlNode(MajorGoodsLog_info.cUserID, this.UserID);
                lrsRec.AddChild(lrsNode);
                lrsNode = new rsXmlNode(MajorGoodsLog_info.cVarietyCategoryName, this.VarietyCategoryName);
                lrsRec.AddChild(lrsNode);
                lrsNode = new rsXmlNode(MajorGoodsLog_info.cVarietyCategoryNo, this.VarietyCategoryNo);
                lrsRec.AddChild(lrsNode);
                return lrsRec;
            }
        }
        #endregion


        #region update存储过程执行SQL
        /// <summary>
        /// insert SQL 语句， 有自动增长列的表，不包含自动增长列。
        /// </summary>
        /// <returns>insert SQL 语句。</returns>
        public string InsertSql()
        {
            // ID is left out of the column list, so the database must supply it on insert. Numeric
            // columns go through SqlNum, the two dates through SqlDate and every other column is
            // quoted by SqlStr; a blank number or date is sent as null.
            return " insert into MajorGoodsLog " + 
                " (MajorGoodsTypeID,MarketID,QuarantineUnit,SellerID,StockTime,SupplierID,TotalCount,UnitID,UpdateTime,UserID,VarietyCategoryName,VarietyCategoryNo) " + 
                " values (" + SqlNum(this._MajorGoodsTypeID) + ",'" + SqlStr(this._MarketID) + "','" + SqlStr(this._QuarantineUnit) + "'," + SqlNum(this._SellerID) + "," + SqlDate(this._StockTime) + "," + SqlNum(this._SupplierID) + ",'" + SqlStr(this._TotalCount) + "','" + SqlStr(this._UnitID) + "'," + SqlDate(this._UpdateTime) + ",'" + SqlStr(this._UserID) + "','" + SqlStr(this._VarietyCategoryName) + "','" + SqlStr(this._VarietyCategoryNo) + "') ";
        }

        /// <summary>
        /// Escapes by doubling single quotes only and maps null to "", so a null property is
        /// written as an empty string and never as SQL null.
        /// </summary>
        private static string SqlStr(string pcValue)
        {
            return (pcValue ?? "").Replace("'", "''");
        }

        /// <summary>
        /// A blank date is sent as null; any other text is quoted.
        /// </summary>
        private static string SqlDate(string pcValue)
        {
            return (pcValue ?? "").Trim().Length == 0 ? "null" : "'" + SqlStr(pcValue) + "'";
        }

        /// <summary>
        /// Turns the text of a bigint column into a bare SQL number. For example, " 42 " becomes 42,
        /// and "" or "NULL" becomes null. Any other text is sent quoted as 'abc', and the database
        /// then decides how to convert it.
        /// </summary>
        private static string SqlNum(string pcValue)
        {
            string lcValue = (pcValue ?? "").Trim();
            long lnValue;
            // NumberStyles.Integer allows a sign and surrounding spaces but no group separators,
            // so "1,000" fails here and falls through to the quoted form.
            if (long.TryParse(lcValue, NumberStyles.Integer, CultureInfo.InvariantCulture, out lnValue))
                return lnValue.ToString(CultureInfo.InvariantCulture);
            if (lcValue.Length == 0 || string.Equals(lcValue, "null", StringComparison.OrdinalIgnoreCase))
                return "null";
            return "'" + SqlStr(lcValue) + "'";
        }

        /// <summary>
        /// update SQL 语句， 无自动增长列的表，不包含主键列。
        /// </summary>
        /// <returns>update SQL 语句。</returns>
        public string UpdateSql()
        {
            // Every column except ID is overwritten, so a blank property clears the stored value
            // instead of leaving it unchanged.
            return " update MajorGoodsLog " + 
                " set MajorGoodsTypeID=" + SqlNum(this._MajorGoodsTypeID) + ",MarketID='" + SqlStr(this._MarketID) + "',QuarantineUnit='" + SqlStr(this._QuarantineUnit) + "',SellerID=" + SqlNum(this._SellerID) + ",StockTime=" + SqlDate(this._StockTime) + ",SupplierID=" + SqlNum(this._SupplierID) + ",TotalCount='" + SqlStr(this._TotalCount) + "',UnitID='" + SqlStr(this._UnitID) + "',UpdateTime=" + SqlDate(this._UpdateTime) + ",UserID='" + SqlStr(this._UserID) + "',VarietyCategoryName='" + SqlStr(this._VarietyCategoryName) + "',VarietyCategoryNo='" + SqlStr(this._VarietyCategoryNo) + "' " +
 " where " + " ID='" + SqlStr(this._ID) + "'";
        }

        /// <summary>
        /// delete SQL 语句， 主键列删除语句。
        /// </summary>
        /// <returns>delete SQL 语句。</returns>
        public string DeleteSql()
        {
            // ID is nvarchar, so the key is always quoted: 007 becomes ID='007'.
            return "Delete MajorGoodsLog where " + "ID='" + SqlStr(this._ID) + "'";
        }
        #endregion
    }
}
