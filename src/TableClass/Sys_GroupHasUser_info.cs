using System.Data.SqlClient;
using SysBaseLibs;

namespace SysDataLibs.TableClass
{
    /// <summary>
    /// One row of Sys_GroupHasUser, the group a user belongs to.
    /// </summary>
    public class Sys_GroupHasUser_info : ITableInfo
    {
        private string _GroupID = "";
        private string _UserID = "";

        public Sys_GroupHasUser_info()
        {
        }

        public string GroupID
        {
            get { return _GroupID; }
            set { _GroupID = value; }
        }

        public string UserID
        {
            get { return _UserID; }
            set { _UserID = value; }
        }

        /// <summary>
        /// Puts the user into the group in place of the groups the user had, in one transaction.
        /// </summary>
        public static bool UpdateUserToGroup(string pcUserID, string pcGroupID, DBConnSql poDBConn)
        {
            string lcSql = "Delete Sys_GroupHasUser where UserID=@UserID \r\n" +
                           " insert into Sys_GroupHasUser (GroupID,UserID) values (@GroupID,@UserID)";
            return poDBConn.ExcuteSqlTran(lcSql, new SqlParameter("@UserID", pcUserID), new SqlParameter("@GroupID", pcGroupID));
        }
    }
}
