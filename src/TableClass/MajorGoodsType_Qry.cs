/*
 * Typed, read-only view over a product-type query. Each property hands a fixed column name to the
 * rsQuery getter for its type, with IsLock read as a bool and MajorGoodsTypeID as a long.
 */
using SysBaseLibs;

//  重要产品类型
namespace SysDataLibs.TableClass
{
    /// <summary>
    ///  重要产品类型QRY表。
    /// </summary>
    public class MajorGoodsType_Qry : rsQuery
    {
        /// <summary>
        /// 说明
        /// </summary>
        public string Description
        {
            get
            {
                return (GetString("Description"));
            }
        }
        /// <summary>
        /// 是否禁用
        /// </summary>
        public bool IsLock
        {
            get
            {
                return (GetBool("IsLock"));
            }
        }
        /// <summary>
        /// 产品名称
        /// </summary>
        public string MajorGoodsName
        {
            get
            {
                return (GetString("MajorGoodsName"));
            }
        }
        /// <summary>
        /// 产品部类ID
        /// </summary>
        public long MajorGoodsTypeID
        {
            get
            {
                // Same column name and long type as MajorGoodsLog_Qry.MajorGoodsTypeID, so values
                // from the two queries can be compared directly.
                return (GetInt("MajorGoodsTypeID"));
            }
        }
        /// <summary>
        /// 所属系统ID
        /// </summary>
        public string SystemID
        {
            get
            {
                return (GetString("SystemID"));
            }
        }

    }
}
