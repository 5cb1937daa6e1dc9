/*
 * Typed read-only accessors over an rsQuery result for fire-protection system rows, each property
 * reading one named column of the current row.
 */
using System;
using System.Data.SqlTypes;

using SysBaseLibs;
using SysDataLibs;
using SysSecLibs;

namespace SysDataLibs.TableClass
{
    public class FireProtect_System_Qry : rsQuery
    {
        public String Content { get { return GetString("Content"); } }
        public Int64 Id { get { return GetInt("Id"); } }
        public String MarketID { get { return GetString("MarketID"); } }
        public String Name { get { return GetString("Name"); } }
    }
}
