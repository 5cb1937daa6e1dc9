/*
 * Typed read-only accessors over a Sys_GroupDenyColumns result held by an rsQuery; each getter
 * asks the base reader for its column by name on every access, so it reflects the query's current
 * row.
 */
using System;
using SysBaseLibs;

namespace SysDataLibs.TableClass
{
    public class Sys_GroupDenyColumns_Qry : rsQuery
    {
        public string ColumnId
        {
            get
            {
                return GetString("ColumnId");
            }
        }
        public Int64 GroupDenyColumnId
        {
            get
            {
                return GetInt("GroupDenyColumnId");
            }
        }
        public string GroupId
        {
            get
            {
                return GetString("GroupId");
            }
        }
        public string TableId
        {
            get
            {
                return GetString("TableId");
            }
        }
    }
}
