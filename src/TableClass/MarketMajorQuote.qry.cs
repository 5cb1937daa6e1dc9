/*
 * Exposes the MarketMajorQuote columns of a query result as typed, read-only properties. Each
 * property passes a fixed column name to an rsQuery getter, and the declared type picks the
 * accessor: GetInt, GetDecimal, GetDateTime or GetString.
 */
using System;
using System.Data;
using System.Web;
using System.Security.Cryptography;
using System.Xml.Serialization;
using System.Web.Script.Serialization;
using Newtonsoft.Json;

using SysBaseLibs;
using SysSecLibs;

namespace SysDataLibs.TableClass
{
	#region MarketMajorQuote_Qry

	public class MarketMajorQuote_Qry : rsQuery 
    {
        /// <summary>
        /// Amount is read as a long through GetInt, so only whole-number amounts fit this property.
        /// </summary>
        public long Amount
        {
            get { return base.GetInt("Amount"); }
        }
        public string MajorGoodsName
        {
            get { return base.GetString("MajorGoodsName"); }
        }
        public string MarketID
        {
            get { return base.GetString("MarketID"); }
        }
        public long MarketMajorQuoteID
        {
            get { return base.GetInt("MarketMajorQuoteID"); }
        }
        /// <summary>
        /// The three quote prices use GetDecimal and keep their fractional part.
        /// </summary>
        public decimal QuoteAverage
        {
            get { return base.GetDecimal("QuoteAverage"); }
        }
        /// <summary>
        /// QuoteDate and UpdateTime come back as DateTime here, while the info class keeps them as
        /// free text.
        /// </summary>
        public DateTime QuoteDate
        {
            get { return base.GetDateTime("QuoteDate"); }
        }
        public decimal QuoteHigh
        {
            get { return base.GetDecimal("QuoteHigh"); }
        }
        public decimal QuoteLow
        {
            get { return base.GetDecimal("QuoteLow"); }
        }
        public string UnitID
        {
            get { return base.GetString("UnitID"); }
        }
        public DateTime UpdateTime
        {
            get { return base.GetDateTime("UpdateTime"); }
        }
        public string UserID
        {
            get { return base.GetString("UserID"); }
        }
        public string VarietyCategoryNo
        {
            get { return base.GetString("VarietyCategoryNo"); }
        }
	}

	#endregion
}
