/*
 * Holds the sixteen text fields of a Sys_Users row, filled through the properties and turned into
 * an insert statement by InsertSql, which the caller runs on a connection. Only Password differs
 * from a plain field: it goes through SysSecLibs.SysSecurity on each set and get, so the field and
 * the property never hold the same text.
 */
using SysBaseLibs;

namespace SysDataLibs.TableClass
{
    /// <summary>
    /// One row of Sys_Users, a user of the system.
    /// </summary>
    public class Sys_Users_info : ITableInfo
    {
        private string _UserID = "";
        private string _UserCode = "";
        private string _Names = "";
        /// <summary>
        /// Holds whatever Encrypt returned, not the text the caller set. Until Password is set this
        /// field is "", and reading the property then passes "" to Decrypt.
        /// </summary>
        private string _Password = "";
        private string _SystemID = "";
        private string _RegionID = "";
        private string _Telephone = "";
        private string _IsSystem = "";
        private string _IsAdvance = "";
        private string _IsAudit = "";
        private string _IsLock = "";
        private string _FarmID = "";
        private string _DepartmentID = "";
        private string _DutyID = "";
        /// <summary>
        /// CreateDate is text like the other fields and goes into the insert as a quoted string, so
        /// the stored format is whatever the caller set.
        /// </summary>
        private string _CreateDate = "";
        private string _CreateUser = "";

        public Sys_Users_info()
        {
        }

        /// <summary>
        /// Doubles single quotes so each value stays one SQL literal, e.g. it's becomes it''s; null
        /// becomes "".
        /// </summary>
        private static string SqlStr(string pcValue)
        {
            return pcValue == null ? "" : pcValue.Replace("'", "''");
        }

        public string UserID
        {
            get { return _UserID; }
            set { _UserID = value; }
        }

        public string UserCode
        {
            get { return _UserCode; }
            set { _UserCode = value; }
        }

        public string Names
        {
            get { return _Names; }
            set { _Names = value; }
        }

        /// <summary>
        /// Kept encrypted: the setter encrypts, the getter decrypts, and InsertSql writes the
        /// encrypted form.
        /// </summary>
        public string Password
        {
            // Each read calls Decrypt again and each write calls Encrypt. Copying one user's
            // Password property to another's therefore stores a fresh Encrypt result of the
            // decrypted text, not the first user's field.
            get { return SysSecLibs.SysSecurity.Decrypt(_Password); }
            set { _Password = SysSecLibs.SysSecurity.Encrypt(value); }
        }

        public string SystemID
        {
            get { return _SystemID; }
            set { _SystemID = value; }
        }

        public string RegionID
        {
            get { return _RegionID; }
            set { _RegionID = value; }
        }

        public string Telephone
        {
            get { return _Telephone; }
            set { _Telephone = value; }
        }

        public string IsSystem
        {
            get { return _IsSystem; }
            set { _IsSystem = value; }
        }

        public string IsAdvance
        {
            get { return _IsAdvance; }
            set { _IsAdvance = value; }
        }

        public string IsAudit
        {
            get { return _IsAudit; }
            set { _IsAudit = value; }
        }

        public string IsLock
        {
            get { return _IsLock; }
            set { _IsLock = value; }
        }

        public string FarmID
        {
            get { return _FarmID; }
            set { _FarmID = value; }
        }

        public string DepartmentID
        {
            get { return _DepartmentID; }
            set { _DepartmentID = value; }
        }

        public string DutyID
        {
            get { return _DutyID; }
            set { _DutyID = value; }
        }

        public string CreateDate
        {
            get { return _CreateDate; }
            set { _CreateDate = value; }
        }

        public string CreateUser
        {
            get { return _CreateUser; }
            set { _CreateUser = value; }
        }

        /// <summary>
        /// UserID is inserted as given, so the caller supplies the key. The sixteen columns and the
        /// sixteen values must stay in the same order, each value wrapped in '...'. Unset fields go
        /// in as ''.
        /// </summary>
        public string InsertSql()
        {
            return " insert into Sys_Users " +
                   " (UserID,UserCode,Names,Password,SystemID,RegionID,Telephone,IsSystem,IsAdvance,IsAudit,IsLock,FarmID,DepartmentID,DutyID,CreateDate,CreateUser) " +
                   " values ('" +
                   SqlStr(_UserID) + "','" +
                   SqlStr(_UserCode) + "','" +
                   SqlStr(_Names) + "','" +
                   SqlStr(_Password) + "','" +
                   SqlStr(_SystemID) + "','" +
                   SqlStr(_RegionID) + "','" +
                   SqlStr(_Telephone) + "','" +
                   SqlStr(_IsSystem) + "','" +
                   SqlStr(_IsAdvance) + "','" +
                   SqlStr(_IsAudit) + "','" +
                   SqlStr(_IsLock) + "','" +
                   SqlStr(_FarmID) + "','" +
                   SqlStr(_DepartmentID) + "','" +
                   SqlStr(_DutyID) + "','" +
                   SqlStr(_CreateDate) + "','" +
                   SqlStr(_CreateUser) + "') ";
        }
    }
}
