/*
 * Exposes the ApparatusTypeID and Name columns of the current query row as typed, read-only
 * properties over rsQuery.
 */
using SysBaseLibs;

namespace SysDataLibs.TableClass
{
    /// <summary>
    ///自动生成的查询数据表类，查询表为：ApparatusType
    /// </summary> 
    public class ApparatusType_Qry : rsQuery
    {
        public long ApparatusTypeID
        {
            get { return GetInt("ApparatusTypeID"); }
        }
        public string Name
        {
            get { return GetString("Name"); }
        }
    }
}
