/*
 * Gives typed read-only access to Suppliers result columns on top of rsQuery; each property passes
 * a fixed column name to the inherited GetString or GetInt reader, and that string literal is the
 * only link between a property and its column.
 */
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
/// 根据数据表Suppliers 产生的查询类。
/// </summary>

 public class Suppliers_Qry : rsQuery
 {
        /// <summary>
        /// 地址Address
        /// </summary>
        public string Address
        {
            get{ return GetString("Address");}
        }
        /// <summary>
        /// 主营HabitatID
        /// </summary>
        public string HabitatID
        {
            // HabitatID is read as text through GetString even though its name ends in ID.
            get{ return GetString("HabitatID");}
        }
        /// <summary>
        /// 联系人Linkman
        /// </summary>
        public string Linkman
        {
            get{ return GetString("Linkman");}
        }
        /// <summary>
        /// 供应商名称Name
        /// </summary>
        public string Name
        {
            get{ return GetString("Name");}
        }
        /// <summary>
        /// 供应商ID
        /// </summary>
        public long SupplierID
        {
            // SupplierID is the only numeric column in this view and is exposed as long; the
            // StockupLog and StockupBeanLog views carry a SupplierID column of the same name.
            get{ return GetInt("SupplierID");}
        }
        /// <summary>
        /// 电话Tel
        /// </summary>
        public string Tel
        {
            get{ return GetString("Tel");}
        }
        /// <summary>
        /// 操作员UserID
        /// </summary>
        public string UserID
        {
            get{ return GetString("UserID");}
        }
 }
}
