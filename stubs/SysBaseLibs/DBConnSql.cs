// Replacement for the maker's SysBaseLibs.DBConnSql, which can't be had: the SQL Server
// connection of the product, stood in for by SQLite through Mono.Data.Sqlite. The connection
// string is the appSetting "ConnectionString" of the program's config, read at the first Open.
// Only the SQL Server forms that the given code writes are adapted: "Delete T where",
// "SELECT TOP n", getdate(), the "if( Exists (...)) ... else ..." batch and batches whose
// statements are separated by line breaks. Date columns are declared "COLLATE SQLDATE" and
// compare as dates, as on SQL Server.
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace SysBaseLibs
{
    public class DBConnSql
    {
        private static string _ConnectionString = null;
        private SqliteConnection _Conn = null;
        private SqliteTransaction _Tran = null;

        static DBConnSql()
        {
            SqliteFunction.RegisterFunction(typeof(GetDateFunction));
            SqliteFunction.RegisterFunction(typeof(SqlDateCollation));
        }

        public bool IsOpened
        {
            get { return _Conn != null && _Conn.State == ConnectionState.Open; }
        }

        public bool Open()
        {
            if (IsOpened) return true;
            try
            {
                // read once: System.Web, once it encodes a text outside a web request, answers
                // the program's appSettings no more
                if (_ConnectionString == null) _ConnectionString = ConfigurationManager.AppSettings["ConnectionString"];
                _Conn = new SqliteConnection(_ConnectionString);
                _Conn.Open();
                return true;
            }
            catch (Exception e)
            {
                ThreadLog.LogException(e);
                _Conn = null;
                return false;
            }
        }

        public void Close()
        {
            if (_Tran != null) RollbackTrans();
            if (_Conn != null) _Conn.Close();
            _Conn = null;
        }

        public rsQuery OpenQuery(string pcSql, params SqlParameter[] paParams)
        {
            DataTable loTable = OpenDataTable(pcSql, paParams);
            if (loTable == null) return null;
            rsQuery loQuery = new rsQuery();
            loQuery.SetData(loTable);
            return loQuery;
        }

        public DataTable OpenDataTable(string pcSql, params SqlParameter[] paParams)
        {
            if (!IsOpened) return null;
            try
            {
                DataTable loTable = new DataTable();
                using (SqliteCommand loCmd = NewCommand(Adapt(pcSql), paParams))
                using (SqliteDataAdapter loAdapter = new SqliteDataAdapter(loCmd))
                {
                    loAdapter.Fill(loTable);
                }
                return loTable;
            }
            catch (Exception e)
            {
                ThreadLog.LogException(new Exception(pcSql, e));
                return null;
            }
        }

        /// <summary>
        /// Runs a batch inside the open transaction when there is one; false when it fails.
        /// </summary>
        public bool ExecuteSql(string pcSql, params SqlParameter[] paParams)
        {
            if (!IsOpened) return false;
            try
            {
                RunBatch(pcSql, paParams);
                return true;
            }
            catch (Exception e)
            {
                ThreadLog.LogException(new Exception(pcSql, e));
                return false;
            }
        }

        /// <summary>
        /// Runs a batch in a transaction of its own, so that all of it or nothing stays.
        /// </summary>
        public bool ExcuteSqlTran(string pcSql, params SqlParameter[] paParams)
        {
            if (_Tran != null) return ExecuteSql(pcSql, paParams);
            if (!BeginTrans()) return false;
            if (ExecuteSql(pcSql, paParams)) return CommitTrans();
            RollbackTrans();
            return false;
        }

        public bool BeginTrans()
        {
            if (!IsOpened || _Tran != null) return false;
            _Tran = _Conn.BeginTransaction();
            return true;
        }

        public bool CommitTrans()
        {
            return EndTrans(true);
        }

        public bool RollbackTrans()
        {
            return EndTrans(false);
        }

        private bool EndTrans(bool pbCommit)
        {
            if (_Tran == null) return false;
            try
            {
                if (pbCommit) _Tran.Commit();
                else _Tran.Rollback();
                return true;
            }
            catch (Exception e)
            {
                ThreadLog.LogException(e);
                return false;
            }
            finally
            {
                _Tran = null;
            }
        }

        private SqliteCommand NewCommand(string pcSql, SqlParameter[] paParams)
        {
            SqliteCommand loCmd = _Conn.CreateCommand();
            loCmd.CommandText = pcSql;
            loCmd.Transaction = _Tran;
            if (paParams != null)
            {
                foreach (SqlParameter loParam in paParams)
                    loCmd.Parameters.Add(new SqliteParameter(loParam.ParameterName, loParam.Value ?? DBNull.Value));
            }
            return loCmd;
        }

        private void RunBatch(string pcSql, SqlParameter[] paParams)
        {
            List<string> laStatements = SplitBatch(pcSql);
            for (int i = 0; i < laStatements.Count; i++)
            {
                string lcStatement = laStatements[i];
                if (StartsWithWord(lcStatement, "if"))
                {
                    // if (condition) <statement> [else <statement>]
                    string lcThen = i + 1 < laStatements.Count ? laStatements[i + 1] : "";
                    string lcElse = "";
                    i++;
                    if (i + 2 < laStatements.Count && laStatements[i + 1].Trim().ToLower() == "else")
                    {
                        lcElse = laStatements[i + 2];
                        i += 2;
                    }
                    object loTest;
                    using (SqliteCommand loCmd = NewCommand("select " + lcStatement.Trim().Substring(2), paParams))
                        loTest = loCmd.ExecuteScalar();
                    lcStatement = Convert.ToInt64(loTest) != 0 ? lcThen : lcElse;
                }
                if (lcStatement.Trim().Length == 0) continue;
                using (SqliteCommand loCmd = NewCommand(Adapt(lcStatement), paParams))
                    loCmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Cuts a batch at each line break, outside quotes and brackets, that comes before an
        /// insert, update, delete, if or else.
        /// </summary>
        private static List<string> SplitBatch(string pcSql)
        {
            List<string> laStatements = new List<string>();
            bool lbQuoted = false;
            int liDepth = 0;
            int liStart = 0;
            for (int i = 0; i < pcSql.Length; i++)
            {
                char lcChar = pcSql[i];
                if (lcChar == '\'') lbQuoted = !lbQuoted;
                else if (lbQuoted) continue;
                else if (lcChar == '(') liDepth++;
                else if (lcChar == ')') liDepth--;
                else if ((lcChar == '\n' || lcChar == '\r') && liDepth == 0)
                {
                    string lcRest = pcSql.Substring(i + 1).TrimStart();
                    if (StartsWithWord(lcRest, "insert") || StartsWithWord(lcRest, "update") || StartsWithWord(lcRest, "delete")
                        || StartsWithWord(lcRest, "if") || StartsWithWord(lcRest, "else"))
                    {
                        laStatements.Add(pcSql.Substring(liStart, i - liStart));
                        liStart = i + 1;
                    }
                }
            }
            laStatements.Add(pcSql.Substring(liStart));
            laStatements.RemoveAll(s => s.Trim().Length == 0);
            return laStatements;
        }

        private static bool StartsWithWord(string pcText, string pcWord)
        {
            return Regex.IsMatch(pcText, @"^\s*" + pcWord + @"\b", RegexOptions.IgnoreCase);
        }

        /// <summary>
        /// "Delete T where" becomes "Delete from T where"; "select top n ..." becomes
        /// "select ... limit n".
        /// </summary>
        private static string Adapt(string pcSql)
        {
            string lcSql = Regex.Replace(pcSql, @"^(\s*delete)\s+(?!from\b)", "$1 from ", RegexOptions.IgnoreCase);
            Match loTop = Regex.Match(lcSql, @"^(\s*select)\s+top\s+(\d+)\s", RegexOptions.IgnoreCase);
            if (loTop.Success)
                lcSql = loTop.Groups[1].Value + " " + lcSql.Substring(loTop.Length) + " limit " + loTop.Groups[2].Value;
            return lcSql;
        }

        [SqliteFunction(Name = "getdate", Arguments = 0, FuncType = FunctionType.Scalar)]
        private class GetDateFunction : SqliteFunction
        {
            public override object Invoke(object[] args)
            {
                return DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
            }
        }

        /// <summary>
        /// Compares two values as dates when both read as one, as SQL Server compares a datetime
        /// column with a date literal; otherwise as text, ignoring case.
        /// </summary>
        [SqliteFunction(Name = "SQLDATE", FuncType = FunctionType.Collation)]
        private class SqlDateCollation : SqliteFunction
        {
            public override int Compare(string param1, string param2)
            {
                return CompareDatesOrText(param1, param2);
            }
        }

        internal static int CompareDatesOrText(string pcA, string pcB)
        {
            DateTime ldA, ldB;
            if (DateTime.TryParse(pcA, out ldA) && DateTime.TryParse(pcB, out ldB)) return ldA.CompareTo(ldB);
            return string.Compare(pcA, pcB, StringComparison.OrdinalIgnoreCase);
        }
    }
}
