/*
 * Exposes each column of a StockupBeanLog result set as a typed read-only property on top of
 * rsQuery, so callers read a row by property name instead of by column string. Each getter passes
 * a fixed column name to one of the inherited GetInt, GetString or GetDateTime readers, and
 * nothing is cached here. The column names must match the constants in StockupBeanLog_info, so a
 * renamed column has to be changed in both classes.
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
/// 根据数据表StockupBeanLog 产生的查询类。
/// </summary>

 public class StockupBeanLog_Qry : rsQuery
 {
        /// <summary>
        /// 豆芬包数BdfAmount
        /// </summary>
        public long BdfAmount
        {
            // Count columns are read through GetInt but exposed as long; every Amount property
            // below follows this pattern, and the string literal is the only link between a
            // property and its column.
            get{ return GetInt("BdfAmount");}
        }
        /// <summary>
        /// 豆馒头数BgAmount
        /// </summary>
        public long BgAmount
        {
            get{ return GetInt("BgAmount");}
        }
        /// <summary>
        /// 豆馒少肉数BgsAmount
        /// </summary>
        public long BgsAmount
        {
            get{ return GetInt("BgsAmount");}
        }
        /// <summary>
        /// 豆馅馒头数BxgAmount
        /// </summary>
        public long BxgAmount
        {
            get{ return GetInt("BxgAmount");}
        }
        /// <summary>
        /// 蛋糕馒头数HxgAmount
        /// </summary>
        public long HxgAmount
        {
            get{ return GetInt("HxgAmount");}
        }
        /// <summary>
        /// ID
        /// </summary>
        public long ID
        {
            // ID is numeric in this view, while StockupBeanLog_info holds it as a string, so code
            // moving between the two has to convert.
            get{ return GetInt("ID");}
        }
        /// <summary>
        /// 衼袎芬包数JdfAmount
        /// </summary>
        public long JdfAmount
        {
            get{ return GetInt("JdfAmount");}
        }
        /// <summary>
        /// 市场编码MarketID
        /// </summary>
        public string MarketID
        {
            // MarketID and UserID are the only text columns in this view and go through GetString.
            get{ return GetString("MarketID");}
        }
        /// <summary>
        /// 鸡里蛋喷包数NzdfAmount
        /// </summary>
        public long NzdfAmount
        {
            get{ return GetInt("NzdfAmount");}
        }
        /// <summary>
        /// 鸡蛋汤喷包数NzlpdfAmount
        /// </summary>
        public long NzlpdfAmount
        {
            get{ return GetInt("NzlpdfAmount");}
        }
        /// <summary>
        /// 零售商ID
        /// </summary>
        public long SellerID
        {
            get{ return GetInt("SellerID");}
        }
        /// <summary>
        /// 大牛肉包数SjAmount
        /// </summary>
        public long SjAmount
        {
            get{ return GetInt("SjAmount");}
        }
        /// <summary>
        /// 素肉包数SsjAmount
        /// </summary>
        public long SsjAmount
        {
            get{ return GetInt("SsjAmount");}
        }
        /// <summary>
        /// 日期StockDate
        /// </summary>
        public DateTime StockDate
        {
            // StockDate and UpdateTime come back as DateTime from GetDateTime, whereas the info
            // class keeps both as plain strings.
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
            get{ return GetString("UserID");}
        }
        /// <summary>
        /// 围干包数WgAmount
        /// </summary>
        public long WgAmount
        {
            get{ return GetInt("WgAmount");}
        }
        /// <summary>
        /// 小牛肉包数XsjAmount
        /// </summary>
        public long XsjAmount
        {
            // A new table column needs a getter here plus a constant, field, row copy, XML node
            // and SQL fragment in StockupBeanLog_info.
            get{ return GetInt("XsjAmount");}
        }
 }
}
