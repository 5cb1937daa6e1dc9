/*
 * Typed, read-only view over a query of the MajorGoodsLog table. Each property passes a fixed
 * column name to the rsQuery getter for its type and returns the result as it comes back. No state
 * is kept beyond what the base query holds. The names are written as literals rather than through
 * the cID-style constants of MajorGoodsLog_info, so renaming a column means changing both files.
 */
using System;
using SysBaseLibs;

//  重要产品记录
namespace SysDataLibs.TableClass
{
    /// <summary>
    ///  重要产品记录QRY表。
    /// </summary>
    public class MajorGoodsLog_Qry : rsQuery
    {
        /// <summary>
        /// ID
        /// </summary>
        public long ID
        {
            get
            {
                return (GetInt("ID"));
            }
        }
        /// <summary>
        /// 产品类型
        /// </summary>
        public long MajorGoodsTypeID
        {
            get
            {
                // Read as a long here, while MajorGoodsLog_info keeps this column as text and
                // turns it back into a bare number through SqlNum when it writes.
                return (GetInt("MajorGoodsTypeID"));
            }
        }
        /// <summary>
        /// 市场
        /// </summary>
        public string MarketID
        {
            get
            {
                return (GetString("MarketID"));
            }
        }
        /// <summary>
        /// 出场检疫单位
        /// </summary>
        public string QuarantineUnit
        {
            get
            {
                return (GetString("QuarantineUnit"));
            }
        }
        /// <summary>
        /// 销售ID
        /// </summary>
        public long SellerID
        {
            get
            {
                return (GetInt("SellerID"));
            }
        }
        /// <summary>
        /// 入库时间
        /// </summary>
        public System.DateTime StockTime
        {
            get
            {
                // Returned as a DateTime here; MajorGoodsLog_info holds the same column as text
                // and sends a blank value as SQL null.
                return (GetDateTime("StockTime"));
            }
        }
        /// <summary>
        /// 供应商ID
        /// </summary>
        public long SupplierID
        {
            get
            {
                return (GetInt("SupplierID"));
            }
        }
        /// <summary>
        /// 数量
        /// </summary>
        public string TotalCount
        {
            get
            {
                // Read as a string, matching its nvarchar(50) definition in MajorGoodsLog_info, so
                // any arithmetic on the quantity needs parsing first.
                return (GetString("TotalCount"));
            }
        }
        /// <summary>
        /// 单位
        /// </summary>
        public string UnitID
        {
            get
            {
                return (GetString("UnitID"));
            }
        }
        /// <summary>
        /// 更新时间
        /// </summary>
        public System.DateTime UpdateTime
        {
            get
            {
                return (GetDateTime("UpdateTime"));
            }
        }
        /// <summary>
        /// 负责人
        /// </summary>
        public string UserID
        {
            get
            {
                return (GetString("UserID"));
            }
        }
        /// <summary>
        /// 品种
        /// </summary>
        public string VarietyCategoryName
        {
            get
            {
                return (GetString("VarietyCategoryName"));
            }
        }
        /// <summary>
        /// 品种编码
        /// </summary>
        public string VarietyCategoryNo
        {
            get
            {
                return (GetString("VarietyCategoryNo"));
            }
        }

    }
}
