/*
 * Typed read-only accessors over rsQuery for a market summary view, each passing a literal column
 * name to the inherited GetString or GetInt reader. The seller and stall counts and the market
 * type are numbers, while MarketId, Names and the contact fields come back as text.
 */
using SysBaseLibs;

namespace SysDataLibs.TableClass
{
    public class vwMarketBaseInfo_Qry : rsQuery
    {

        #region public attrs
        public string Area
        {
            get
            {
                return GetString("Area");
            }
        }
        public string LinkMan
        {
            get
            {
                return GetString("LinkMan");
            }
        }
        public string MarketId
        {
            get
            {
                return GetString("MarketId");
            }
        }
        /// <summary>
        /// The count is read as stored in the view; this class computes nothing.
        /// </summary>
        public long MktSellerCnt
        {
            get
            {
                return GetInt("MktSellerCnt");
            }
        }
        public long MktStallCnt
        {
            get
            {
                return GetInt("MktStallCnt");
            }
        }
        public string Names
        {
            get
            {
                return GetString("Names");
            }
        }
        public string Telephone
        {
            get
            {
                return GetString("Telephone");
            }
        }
        /// <summary>
        /// Read here as a number through GetInt, whereas vwCheckData_Qry reads its MarketTypeID
        /// column as a string.
        /// </summary>
        public long MarketTypeID
        {
            get
            {
                return GetInt("MarketTypeID");
            }
        }
        #endregion
    }
}
