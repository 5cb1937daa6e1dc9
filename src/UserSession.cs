using SysBaseLibs;
using SysDataLibs.TableClass;

namespace SysDataLibs
{
    /// <summary>
    /// The logged-in user and the connection of that user's pages. The login page creates it and
    /// keeps it in Session["SUZHOUUserInfoIdInSession"], where WebLibs.GetUserSession finds it.
    /// </summary>
    public class UserSession
    {
        private Sys_Users_info _UserInfo = null;
        private DBConnSql _DBConn = null;

        public UserSession(Sys_Users_info poUserInfo, DBConnSql poDBConn)
        {
            _UserInfo = poUserInfo;
            _DBConn = poDBConn;
        }

        public Sys_Users_info UserInfo
        {
            get { return _UserInfo; }
        }

        public DBConnSql DBConn
        {
            get { return _DBConn; }
        }
    }
}
