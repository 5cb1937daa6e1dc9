/*
 * Holds one Markets row as ten text fields and turns it into an insert statement. Callers fill the
 * fields through the properties and then run the text from InsertSql on a connection themselves,
 * for example with DBConnSql.ExecuteSql; the class itself never touches the database. Every
 * column, including numeric-looking ones such as Area and Turnover, is kept and written as a
 * quoted string.
 */
using SysBaseLibs;

namespace SysDataLibs.TableClass
{
    /// <summary>
    /// One row of Markets, a market under supervision.
    /// </summary>
    public class Markets_info : ITableInfo
    {
        /// <summary>
        /// Each field starts as "" so that an unset column is inserted as an empty string rather
        /// than NULL.
        /// </summary>
        private string _MarketID = "";
        private string _Names = "";
        private string _RegionID = "";
        private string _MarketTypeID = "";
        private string _IsLock = "";
        private string _AuditFlag = "";
        private string _MarketSellerNum = "";
        private string _Area = "";
        private string _Turnover = "";
        private string _PractiseTime = "";

        public Markets_info()
        {
        }

        /// <summary>
        /// Doubles each single quote so the value stays one SQL literal, e.g. it's becomes it''s.
        /// Null gives "", so a property set to null is inserted as ''.
        /// </summary>
        private static string SqlStr(string pcValue)
        {
            return pcValue == null ? "" : pcValue.Replace("'", "''");
        }

        public string MarketID
        {
            get { return _MarketID; }
            set { _MarketID = value; }
        }

        public string Names
        {
            get { return _Names; }
            set { _Names = value; }
        }

        public string RegionID
        {
            get { return _RegionID; }
            set { _RegionID = value; }
        }

        public string MarketTypeID
        {
            get { return _MarketTypeID; }
            set { _MarketTypeID = value; }
        }

        public string IsLock
        {
            get { return _IsLock; }
            set { _IsLock = value; }
        }

        public string AuditFlag
        {
            get { return _AuditFlag; }
            set { _AuditFlag = value; }
        }

        public string MarketSellerNum
        {
            get { return _MarketSellerNum; }
            set { _MarketSellerNum = value; }
        }

        public string Area
        {
            get { return _Area; }
            set { _Area = value; }
        }

        public string Turnover
        {
            get { return _Turnover; }
            set { _Turnover = value; }
        }

        public string PractiseTime
        {
            get { return _PractiseTime; }
            set { _PractiseTime = value; }
        }

        /// <summary>
        /// The column list and the values list must stay in the same order. Adding a column means
        /// adding it to both lists, with its value wrapped in '...' and passed through SqlStr.
        /// </summary>
        public string InsertSql()
        {
            return " insert into Markets " +
                   " (MarketID,Names,RegionID,MarketTypeID,IsLock,AuditFlag,MarketSellerNum,Area,Turnover,PractiseTime) " +
                   " values ('" +
                   SqlStr(_MarketID) + "','" +
                   SqlStr(_Names) + "','" +
                   SqlStr(_RegionID) + "','" +
                   SqlStr(_MarketTypeID) + "','" +
                   SqlStr(_IsLock) + "','" +
                   SqlStr(_AuditFlag) + "','" +
                   SqlStr(_MarketSellerNum) + "','" +
                   SqlStr(_Area) + "','" +
                   SqlStr(_Turnover) + "','" +
                   SqlStr(_PractiseTime) + "') ";
        }
    }
}
