/*
 * Exposes the ChartTypeID and Description columns of the current query row as typed, read-only
 * properties over rsQuery.
 */
using SysBaseLibs;

namespace SysDataLibs.TableClass
{
    /// <summary>
    ///自动生成的查询数据表类，查询表为：ChartType
    /// </summary> 
    public class ChartType_Qry : rsQuery
    {
        public long ChartTypeID
        {
            get { return GetInt("ChartTypeID"); }
        }
        public string Description
        {
            get { return GetString("Description"); }
        }
    }
}
