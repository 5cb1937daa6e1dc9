/*
 * Exposes the columns of a SellerCredits query result as typed read-only properties of an rsQuery
 * subclass, reading ScoreNum as Decimal and the two ids as Int64.
 */
using System;

using SysBaseLibs;

namespace SysDataLibs.TableClass
{
    public class SellerCredits_Qry: rsQuery
    {
        public DateTime CreditDate { get { return GetDateTime("CreditDate"); } }

        public string MarketId { get { return GetString("MarketId"); } }

        public string Remark { get { return GetString("Remark"); } }

        public Decimal ScoreNum { get { return GetDecimal("ScoreNum"); } }

        public Int64 SellerCreditId { get { return GetInt("SellerCreditId"); } }

        public Int64 SellerId { get { return GetInt("SellerId"); } }

        public string UserID { get { return GetString("UserID"); } }
    }
}
