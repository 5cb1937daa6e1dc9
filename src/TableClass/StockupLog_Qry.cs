/*
 * Gives typed read-only access to StockupLog result columns on top of rsQuery, each property
 * passing a fixed column name to the inherited GetInt, GetString or GetDateTime reader. The names
 * must stay in step with the constants in StockupLog_info.
 */
using System;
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
/// 根据数据表StockupLog 产生的查询类。
/// </summary>

 public class StockupLog_Qry : rsQuery
 {
        /// <summary>
        /// 数量Amount
        /// </summary>
        public long Amount
        {
            // Amount is read through GetInt and exposed as long, the same pattern used for ID,
            // SellerID and SupplierID.
            get{ return GetInt("Amount");}
        }
        /// <summary>
        /// ID
        /// </summary>
        public long ID
        {
            get{ return GetInt("ID");}
        }
        /// <summary>
        /// 市场编码MarketID
        /// </summary>
        public string MarketID
        {
            get{ return GetString("MarketID");}
        }
        /// <summary>
        /// 备注Notes
        /// </summary>
        public string Notes
        {
            get{ return GetString("Notes");}
        }
        /// <summary>
        /// 检疫标识QuarantineFlag
        /// </summary>
        public long QuarantineFlag
        {
            // QuarantineFlag is numeric in this view, but StockupLog_info writes it into SQL as a
            // quoted string.
            get{ return GetInt("QuarantineFlag");}
        }
        /// <summary>
        /// 零售商ID
        /// </summary>
        public long SellerID
        {
            get{ return GetInt("SellerID");}
        }
        /// <summary>
        /// 日期StockDate
        /// </summary>
        public DateTime StockDate
        {
            get{ return GetDateTime("StockDate");}
        }
        /// <summary>
        /// 供应商ID
        /// </summary>
        public long SupplierID
        {
            get{ return GetInt("SupplierID");}
        }
        /// <summary>
        /// 类型Type
        /// </summary>
        public long Type
        {
            // Type follows the same pattern as QuarantineFlag: numeric here, quoted text in the
            // info class's SQL.
            get{ return GetInt("Type");}
        }
        /// <summary>
        /// 修改时间UpdateTime
        /// </summary>
        public DateTime UpdateTime
        {
            get{ return GetDateTime("UpdateTime");}
        }
        /// <summary>
        /// 操作员UserID
        /// </summary>
        public string UserID
        {
            // UserID, like MarketID and Notes, is text; StockDate and UpdateTime above come back
            // as DateTime.
            get{ return GetString("UserID");}
        }
 }
}
