/*
 * Typed read-only accessors over rsQuery for the market and seller warrant view, passing each
 * literal column name to the inherited readers.
 */
using System;
using SysBaseLibs;

namespace SysDataLibs.TableClass
{
    public class vwMarketAndSellerWrnt_Qry : rsQuery
    {

        #region public attrs
        public string MarketId
        {
            get
            {
                return GetString("MarketId");
            }
        }
        public DateTime ValidEndTime
        {
            get
            {
                return GetDateTime("ValidEndTime");
            }
        }
        /// <summary>
        /// Declared long but read through GetInt, like the numeric columns of the other query
        /// wrappers.
        /// </summary>
        public long WarrantTypeId
        {
            get
            {
                return GetInt("WarrantTypeId");
            }
        }
        #endregion
    }
}
