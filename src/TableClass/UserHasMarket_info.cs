/*
 * Represents one UserHasMarket link between a market and a user. InsertSql adds the pair as two
 * quoted strings, and nothing here checks whether the pair already exists.
 */
using SysBaseLibs;

namespace SysDataLibs.TableClass
{
    /// <summary>
    /// One row of UserHasMarket, a market that a user looks after.
    /// </summary>
    public class UserHasMarket_info : ITableInfo
    {
        private string _MarketID = "";
        private string _UserID = "";

        public UserHasMarket_info()
        {
        }

        private static string SqlStr(string pcValue)
        {
            return pcValue == null ? "" : pcValue.Replace("'", "''");
        }

        public string MarketID
        {
            get { return _MarketID; }
            set { _MarketID = value; }
        }

        public string UserID
        {
            get { return _UserID; }
            set { _UserID = value; }
        }

        /// <summary>
        /// Both ids pass through SqlStr, so a quote in either one is doubled and a null id goes in
        /// as ''.
        /// </summary>
        public string InsertSql()
        {
            return " insert into UserHasMarket " +
                   " (MarketID,UserID) " +
                   " values ('" + SqlStr(_MarketID) + "','" + SqlStr(_UserID) + "') ";
        }
    }
}
