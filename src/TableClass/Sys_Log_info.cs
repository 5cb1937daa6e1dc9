using System.Data.SqlClient;
using SysBaseLibs;

namespace SysDataLibs.TableClass
{
    /// <summary>
    /// The system log, table Sys_Log.
    /// </summary>
    public class Sys_Log_info : ITableInfo
    {
        /// <summary>
        /// Writes one row to Sys_Log on a connection of its own, stamped with the server's time;
        /// false when it can't.
        /// </summary>
        public static bool LogMsg(LogType poType, string pcTitle, string pcMessage, string pcRemark)
        {
            bool lbDone = false;
            DBConnSql loConn = new DBConnSql();
            try
            {
                if (loConn.Open())
                {
                    string lcSql = " insert into Sys_Log (LogType,LogTitle,LogMessage,Remark,LogTime) " +
                                   " values (@LogType,@LogTitle,@LogMessage,@Remark,getdate())";
                    lbDone = loConn.ExcuteSqlTran(lcSql, new SqlParameter("@LogType", (int)poType),
                        new SqlParameter("@LogTitle", pcTitle), new SqlParameter("@LogMessage", pcMessage),
                        new SqlParameter("@Remark", pcRemark));
                }
            }
            finally
            {
                loConn.Close();
            }
            return lbDone;
        }
    }
}
