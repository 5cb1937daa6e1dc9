/*
 * Typed read-only view over a seller credit query result. Each property reads one column of the
 * current rsQuery row, with the ID columns returned through GetInt as long and UpdateTime returned
 * as a DateTime.
 */
using System;
using SysBaseLibs;

namespace SysDataLibs.TableClass
{
    public class MarketSellerCredit_Qry : rsQuery
    {
        public long CreditID { get { return GetInt("CreditID"); } }
        public long ID { get { return GetInt("ID"); } }
        public string MarketID { get { return GetString("MarketID"); } }
        public long OperatorID { get { return GetInt("OperatorID"); } }
        public string Remark { get { return GetString("Remark"); } }
        public long SellerID { get { return GetInt("SellerID"); } }
        public DateTime UpdateTime { get { return GetDateTime("UpdateTime"); } }
        public string UserID { get { return GetString("UserID"); } }
        public MarketSellerCredit_Qry() : base() { }
    }
}
