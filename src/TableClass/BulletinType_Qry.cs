/*
 * Exposes the BulletinTypeID and Names columns of the current query row as typed, read-only
 * properties over rsQuery.
 */
using SysBaseLibs;

namespace SysDataLibs.TableClass
{
    /// <summary>
    ///自动生成的查询数据表类，查询表为：BulletinType
    /// </summary> 
    public class BulletinType_Qry : rsQuery
    {
        public long BulletinTypeID
        {
            get { return GetInt("BulletinTypeID"); }
        }
        public string Names
        {
            get { return GetString("Names"); }
        }
    }
}
