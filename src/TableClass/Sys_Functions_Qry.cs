/*
 * Wraps an rsQuery over the Sys_Functions columns with typed read-only properties. Every getter
 * hands its column name to one of the base readers GetString, GetInt, GetBool or GetDateTime on
 * each access and holds no state of its own. Results therefore follow the query's current row, and
 * a column rename must be made in the string literal of its getter.
 */
using System;
using SysBaseLibs;

namespace SysDataLibs.TableClass
{
    public class Sys_Functions_Qry : rsQuery
    {
        /// <summary>
        /// Depth and Sort are declared Int64 while read via GetInt, so GetInt's result is converted
        /// implicitly on return.
        /// </summary>
        public Int64 Depth
        {
            get
            {
                return GetInt("Depth");
            }
        }
        public string FatherID
        {
            get
            {
                return GetString("FatherID");
            }
        }
        public string FunctionID
        {
            get
            {
                return GetString("FunctionID");
            }
        }
        public string FunctionName
        {
            get
            {
                return GetString("FunctionName");
            }
        }
        /// <summary>
        /// The nine Is* flags, IsAdd through IsUpdate, each map one same-named column through
        /// GetBool.
        /// </summary>
        public bool IsAdd
        {
            get
            {
                return GetBool("IsAdd");
            }
        }
        public bool IsAudit
        {
            get
            {
                return GetBool("IsAudit");
            }
        }
        public bool IsBack
        {
            get
            {
                return GetBool("IsBack");
            }
        }
        public bool IsBrowse
        {
            get
            {
                return GetBool("IsBrowse");
            }
        }
        public bool IsDelete
        {
            get
            {
                return GetBool("IsDelete");
            }
        }
        public bool IsFront
        {
            get
            {
                return GetBool("IsFront");
            }
        }
        public bool IsLeaf
        {
            get
            {
                return GetBool("IsLeaf");
            }
        }
        public bool IsPrint
        {
            get
            {
                return GetBool("IsPrint");
            }
        }
        public bool IsUpdate
        {
            get
            {
                return GetBool("IsUpdate");
            }
        }
        /// <summary>
        /// PageName, Path and URL come back as strings exactly as GetString yields them; no joining
        /// or normalising happens here.
        /// </summary>
        public string PageName
        {
            get
            {
                return GetString("PageName");
            }
        }
        public string Path
        {
            get
            {
                return GetString("Path");
            }
        }
        public Int64 Sort
        {
            get
            {
                return GetInt("Sort");
            }
        }
        /// <summary>
        /// TimeCreated and TimeLastMod are non-nullable DateTime, so callers see whatever
        /// GetDateTime yields for the column.
        /// </summary>
        public DateTime TimeCreated
        {
            get
            {
                return GetDateTime("TimeCreated");
            }
        }
        public DateTime TimeLastMod
        {
            get
            {
                return GetDateTime("TimeLastMod");
            }
        }
        public string URL
        {
            get
            {
                return GetString("URL");
            }
        }
        public string UserIDLastMod
        {
            get
            {
                return GetString("UserIDLastMod");
            }
        }
    }
}
