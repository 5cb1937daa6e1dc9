/*
 * Holds one Sys_Setting row. It can be filled from a DataRow or looked up by code through a
 * DBConnSql, and UpdateSql writes the value back under the same code. The lookup binds the code as
 * a parameter, while the update is built as text through SqlStr.
 */
using System.Data;
using System.Data.SqlClient;
using SysBaseLibs;

namespace SysDataLibs.TableClass
{
    /// <summary>
    /// One row of Sys_Setting, a setting's code and its value.
    /// </summary>
    public class Sys_Setting_info : ITableInfo
    {
        /// <summary>
        /// These are the column names that CreateTableInfo reads. The row passed in must carry
        /// both, or the DataRow indexer throws.
        /// </summary>
        public const string cSysSetCode = "SysSetCode";
        public const string cSysSetValue = "SysSetValue";

        private string _SysSetCode = "";
        private string _SysSetValue = "";

        public Sys_Setting_info()
        {
        }

        public Sys_Setting_info(DataRow poRow)
        {
            CreateTableInfo(poRow);
        }

        public void CreateTableInfo(DataRow poRow)
        {
            _SysSetCode = UtilStr.StrFromObj(poRow[cSysSetCode]);
            _SysSetValue = UtilStr.StrFromObj(poRow[cSysSetValue]);
        }

        /// <summary>
        /// Loads the setting whose code matches; a blank code, no row or several rows leave the
        /// fields empty.
        /// </summary>
        public Sys_Setting_info(string pcSysSetCode, DBConnSql poDBConn)
        {
            // pcSysSetCode must not be null, since Trim is called on it. The query uses the
            // trimmed code, while _SysSetCode takes the code as it is stored in the returned row.
            if (pcSysSetCode.Trim().Length > 0 && poDBConn != null)
            {
                string lcSql = "select * from Sys_Setting where SysSetCode=@SysSetCode";
                rsQuery loQuery = poDBConn.OpenQuery(lcSql, new SqlParameter("@SysSetCode", pcSysSetCode.Trim()));
                if (loQuery != null && loQuery.IsOpened && loQuery.RecCount == 1)
                {
                    loQuery.MoveFirst();
                    CreateTableInfo(loQuery.CurrentRow);
                }
            }
        }

        private static string SqlStr(string pcValue)
        {
            return pcValue == null ? "" : pcValue.Replace("'", "''");
        }

        public string SysSetCode
        {
            get { return _SysSetCode; }
            set { _SysSetCode = value; }
        }

        public string SysSetValue
        {
            get { return _SysSetValue; }
            set { _SysSetValue = value; }
        }

        /// <summary>
        /// Changes only SysSetValue, in every row whose code equals _SysSetCode. With no such row
        /// the statement changes nothing and adds no row.
        /// </summary>
        public string UpdateSql()
        {
            return " update Sys_Setting " +
                   " set SysSetValue='" + SqlStr(_SysSetValue) + "'" +
                   " where SysSetCode='" + SqlStr(_SysSetCode) + "'";
        }
    }
}
