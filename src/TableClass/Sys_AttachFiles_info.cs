using System.Data;
using System.Data.SqlClient;
using SysBaseLibs;

namespace SysDataLibs.TableClass
{
    /// <summary>
    /// One row of Sys_AttachFiles, a file attached to a record of another table.
    /// </summary>
    public class Sys_AttachFiles_info : ITableInfo
    {
        public const string cFileExt = "FileExt";
        public const string cFilePath = "FilePath";

        private string _FileExt = "";
        private string _FilePath = "";

        public Sys_AttachFiles_info()
        {
        }

        public Sys_AttachFiles_info(DataRow poRow)
        {
            CreateTableInfo(poRow);
        }

        public void CreateTableInfo(DataRow poRow)
        {
            _FileExt = UtilStr.StrFromObj(poRow[cFileExt]);
            _FilePath = UtilStr.StrFromObj(poRow[cFilePath]);
        }

        /// <summary>
        /// Loads the first file attached to the record whose key column holds pcSourceKey; with
        /// none, the fields stay empty.
        /// </summary>
        public Sys_AttachFiles_info(string pcTableId, string pcColumnId, string pcSourceKey, DBConnSql poDBConn)
        {
            if (pcTableId.Trim().Length > 0 && pcSourceKey.Trim().Length > 0 && poDBConn != null)
            {
                string lcSql = "select * from Sys_AttachFiles where TableId=@TableId and ColumnId=@ColumnId and SourceKey=@SourceKey order by AttachID";
                rsQuery loQuery = poDBConn.OpenQuery(lcSql, new SqlParameter("@TableId", pcTableId),
                    new SqlParameter("@ColumnId", pcColumnId), new SqlParameter("@SourceKey", pcSourceKey));
                if (loQuery != null && loQuery.IsOpened && loQuery.RecCount > 0)
                {
                    loQuery.MoveFirst();
                    CreateTableInfo(loQuery.CurrentRow);
                }
            }
        }

        public string FileExt
        {
            get { return _FileExt; }
            set { _FileExt = value; }
        }

        public string FilePath
        {
            get { return _FilePath; }
            set { _FilePath = value; }
        }

        /// <summary>
        /// The download link: the stored path as a URL, with its backslashes turned into slashes.
        /// </summary>
        public string DownPath()
        {
            return _FilePath.Replace("\\", "/");
        }
    }
}
