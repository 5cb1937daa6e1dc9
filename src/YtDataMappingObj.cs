/*
 * Looks up code mappings for specials and check items from two tables that are loaded into memory.
 * The constructor fills both DataTables from the database, and the lookup methods reload them
 * whenever they are null before filtering rows with DataTable.Select. A check type is first
 * resolved to its CheckItemId through a process-wide ConcurrentDictionary cache, falling back to a
 * database query. That id then selects the CheckProjectTypeMapping row.
 */
using System;
using System.Collections.Concurrent;
using System.Linq;
using System.Web;
using SysBaseLibs;
using System.Data;

namespace SysDataLibs
{
    public class YtDataMappingObj
    {
        /// <summary>
        /// Both tables stay null when the connection fails to open or a query throws; the getters
        /// then retry the load on their next call.
        /// </summary>
        private DataTable _dtSpecialMapping = null;
        private DataTable _dtCheckTypeMapping = null;


        public YtDataMappingObj()
        {
            CreateDataMapping();
        }

        private void CreateDataMapping()
        {
            string lcSqlSpecials = @" select * from v_ySpecials_Mapping ";
            string lcSqlCheckType = @" select * from CheckProjectTypeMapping ";
            DBConnSql connSql = new DBConnSql();
            try
            {
                // Errors are logged rather than rethrown, and a failed open keeps whatever tables
                // were loaded before.
                if (connSql.Open())
                {
                    _dtSpecialMapping = connSql.OpenDataTable(lcSqlSpecials);
                    _dtCheckTypeMapping = connSql.OpenDataTable(lcSqlCheckType);
                }
            }
            catch (Exception ex)
            {
                ThreadLog.LogException(ex);
            }
            finally
            {
                connSql.Close();
            }
        }

        /// <summary>
        /// Returns the CheckItemId of a check project type; an empty string means not found or
        /// failed.
        /// </summary>
        private string GetCheckItemId(string pcCheckProjectId)
        {
            string lcRtn = "";
            // A cached id is returned without a database call; only non-empty results are stored,
            // so ids that are not found are queried again on every call.
            if (CheckCach.CheckProjectCach.ContainsKey(pcCheckProjectId))
            {
                return CheckCach.CheckProjectCach[pcCheckProjectId];
            }
            DBConnSql connSql = new DBConnSql();
            try
            {
                if (connSql.Open())
                {
                    rsQuery rsSub = connSql.OpenQuery("SELECT [CheckItemId],[CheckMethodId] FROM [CheckProjectType] WHERE [CheckProjectTypeID] ='" + pcCheckProjectId.Replace("'", "''") + "'");
                    lcRtn = rsSub.GetString("CheckItemId");
                }
            }
            catch (Exception ex)
            {
                ThreadLog.LogException(ex);
            }
            finally
            {
                connSql.Close();
            }
            if (!string.IsNullOrEmpty(lcRtn))
            {
                CheckCach.CheckProjectCach[pcCheckProjectId] = lcRtn;
            }
            return lcRtn;
        }

        /// <summary>
        /// Clearing first means a failed reload leaves both tables null, so the getters retry
        /// later; entries in CheckCach are kept.
        /// </summary>
        public void Refresh()
        {
            _dtSpecialMapping = null;
            _dtCheckTypeMapping = null;
            this.CreateDataMapping();
        }

        public string GetSpecialsMappingCode(string pcSpecalName, string pcLittleKindId, string pcMappingType)
        {
            string lcRtn = "";
            if (_dtSpecialMapping == null)
            {
                CreateDataMapping();
            }
            if (_dtSpecialMapping != null)
            {
                // Filters on the trimmed name plus the little kind id, with single quotes doubled;
                // for example, a name of A'B and a kind of 3 give the filter Name='A''B' and
                // LittleKindID='3'.
                DataRow[] rows = _dtSpecialMapping.Select("Name='" + pcSpecalName.Trim().Replace("'", "''") + "' and LittleKindID='" + pcLittleKindId.Replace("'", "''") + "'");
                // pcMappingType names the column to read, and only the first matching row is used;
                // a DBNull value yields an empty string, because DBNull.ToString returns one.
                if (rows != null && rows.Length > 0 && rows[0][pcMappingType] != null)
                {
                    lcRtn = rows[0][pcMappingType].ToString();
                }
            }
            return lcRtn;
        }

        public TableClass.CheckProjectTypeMapping_info GetCheckTypeMapping(string CheckTypeID)
        {

            TableClass.CheckProjectTypeMapping_info checkProjectTypeMapping = null;
            if (_dtCheckTypeMapping == null)
            {
                CreateDataMapping();
            }
            if (_dtCheckTypeMapping != null)
            {
                // The mapping table is keyed by CheckItemId, not by the check type id, so the type
                // is resolved through the cache or the CheckProjectType table first.
                string lcCheckItemId = this.GetCheckItemId(CheckTypeID);
                DataRow[] rows = _dtCheckTypeMapping.Select("CheckItemId='" + lcCheckItemId.Trim() + "'");
                if (rows != null && rows.Length > 0)
                {
                    checkProjectTypeMapping = new TableClass.CheckProjectTypeMapping_info();
                    checkProjectTypeMapping.CheckItemId = rows[0]["CheckItemId"].ToString();
                    checkProjectTypeMapping.szCheckItemTypeLittleCode = rows[0]["szCheckItemTypeLittleCode"].ToString();
                    checkProjectTypeMapping.szCheckItemTypeGreatCode = rows[0]["szCheckItemTypeGreatCode"].ToString();
                    checkProjectTypeMapping.szCheckItemTypeContent = rows[0]["szCheckItemTypeContent"].ToString();

                }
            }
            // Null when the tables could not be loaded or no row matches; otherwise holds the
            // first matching row's four columns as strings.
            return checkProjectTypeMapping;
        }
    }
    /// <summary>
    /// 默认检测项目缓存处理类
    /// </summary>
    class CheckCach
    {
        /// <summary>
        /// 存储检测项目的缓存
        /// </summary>
        public static ConcurrentDictionary<string, string> CheckProjectCach = new ConcurrentDictionary<string, string>();
    }
}
