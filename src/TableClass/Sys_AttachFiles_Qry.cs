/*
 * Exposes the columns of the current row of an rsQuery result as typed read-only properties. Each
 * property calls the base getter with its column name on every read, so its value follows the
 * query's current position.
 */
using System;
using System.Data.SqlClient;

namespace SysDataLibs.TableClass
{
    public class Sys_AttachFiles_Qry : SysBaseLibs.rsQuery
    {
        #region 字段索引
        /// <summary>
        /// Exposed as long although it is read through GetInt.
        /// </summary>
        public long AttachID
        {
            get { return GetInt("AttachID"); }
        }

        public string ColumnId
        {
            get { return GetString("ColumnId"); }
        }

        public string Description
        {
            get { return GetString("Description"); }
        }

        public string FileExt
        {
            get { return GetString("FileExt"); }
        }

        public string FileName
        {
            get { return GetString("FileName"); }
        }

        public string FilePath
        {
            get { return GetString("FilePath"); }
        }

        public string FileTitle
        {
            get { return GetString("FileTitle"); }
        }

        public string FileType
        {
            get { return GetString("FileType"); }
        }

        public string SourceKey
        {
            get { return GetString("SourceKey"); }
        }

        public string TableId
        {
            get { return GetString("TableId"); }
        }

        /// <summary>
        /// Both timestamps come back as DateTime through GetDateTime, while the other columns are
        /// read as strings.
        /// </summary>
        public DateTime TimeCreated
        {
            get { return GetDateTime("TimeCreated"); }
        }

        public DateTime TimeLastMod
        {
            get { return GetDateTime("TimeLastMod"); }
        }

        public string UserIDLastMod
        {
            get { return GetString("UserIDLastMod"); }
        }
        #endregion
    }
}
