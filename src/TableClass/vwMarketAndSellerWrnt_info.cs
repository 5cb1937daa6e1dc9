/*
 * Holds one market and seller warrant record as three text fields, filled from a DataRow or set
 * through properties. It renders that record as an XML node and builds insert, update and delete
 * SQL strings from it. Every value is kept as text, so the date and the type id are only
 * interpreted when the SQL is built.
 */
using System;
using System.Web.Script.Serialization;
using SysBaseLibs;
using System.Data;

namespace SysDataLibs.TableClass
{
    public class vwMarketAndSellerWrnt_info : ITableInfo
    {
        #region Initial table info
        /// <summary>
        /// These constants serve both as DataRow column names and as XML element names, so the two
        /// stay in step.
        /// </summary>
        public const string cMarketId = "MarketId";
        public const string cValidEndTime = "ValidEndTime";
        public const string cWarrantTypeId = "WarrantTypeId";

        /// <summary>
        /// Starting as empty strings means a record built with the parameterless constructor
        /// renders empty XML values instead of null.
        /// </summary>
        private string _MarketId = "";
        private string _ValidEndTime = "";
        private string _WarrantTypeId = "";
        public vwMarketAndSellerWrnt_info()
        {
        }

        public vwMarketAndSellerWrnt_info(DataRow poRow)
        {
            CreateTableInfo(poRow);
        }

        public void CreateTableInfo(DataRow poRow)
        {
            // Every column is turned into text through UtilStr.StrFromObj, including the date and
            // the numeric id.
            _MarketId = UtilStr.StrFromObj(poRow[cMarketId]);
            _ValidEndTime = UtilStr.StrFromObj(poRow[cValidEndTime]);
            _WarrantTypeId = UtilStr.StrFromObj(poRow[cWarrantTypeId]);
        }

        #endregion

        #region set table info

        public string MarketId
        {
            get { return _MarketId; }
            set { _MarketId = value; }
        }
        public string ValidEndTime
        {
            get { return _ValidEndTime; }
            set { _ValidEndTime = value; }
        }
        public string WarrantTypeId
        {
            get { return _WarrantTypeId; }
            set { _WarrantTypeId = value; }
        }
        #endregion

        #region create record node
        /// <summary>
        /// ScriptIgnore keeps this computed node out of JavaScriptSerializer output.
        /// </summary>
        [ScriptIgnore]
        public rsXmlNode DataXMLNode
        {
            get
            {
                // A fresh node tree is built on every read, so later property changes show up in
                // the next read.
                rsXmlNode recordNode = new rsXmlNode("vwMarketAndSellerWrntRecord", "");
                rsXmlNode dataNode = null;

                dataNode = new rsXmlNode(cMarketId, MarketId);
                recordNode.AddChild(dataNode);

                dataNode = new rsXmlNode(cValidEndTime, ValidEndTime);
                recordNode.AddChild(dataNode);

                dataNode = new rsXmlNode(cWarrantTypeId, WarrantTypeId);
                recordNode.AddChild(dataNode);

                return recordNode;
            }
        }
        #endregion

        #region build sql
        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted SQL literal; for example
        /// A'1 becomes A''1, and null is returned unchanged.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? value : value.Replace("'", "''");
        }

        /// <summary>
        /// Returns the number when the text parses as an invariant-culture number, so 1,234.5 gives
        /// 1234.5; anything else, empty text included, becomes NULL.
        /// </summary>
        private static string SqlNumber(string value)
        {
            decimal number;
            if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out number))
                return number.ToString(System.Globalization.CultureInfo.InvariantCulture);
            return "NULL";
        }

        /// <summary>
        /// With MarketId A'1 and WarrantTypeId 3 the values part reads ('A''1','…',3), and a
        /// non-numeric type id becomes NULL.
        /// </summary>
        public string InsertSql()
        {
            return " insert into vwMarketAndSellerWrnt "
                + " (MarketId,ValidEndTime,WarrantTypeId) "
                + " values ('" + SqlText(_MarketId) + "','" + SqlText(_ValidEndTime) + "'," + SqlNumber(_WarrantTypeId) + ") ";
        }

        /// <summary>
        /// The text ends with where, so the caller must append the row condition before running it.
        /// </summary>
        public string UpdateSql()
        {
            return " update vwMarketAndSellerWrnt "
                + " set MarketId='" + SqlText(_MarketId) + "',ValidEndTime='" + SqlText(_ValidEndTime) + "',WarrantTypeId=" + SqlNumber(_WarrantTypeId) + "  where  ";
        }
        /// <summary>
        /// Like UpdateSql, this returns only the prefix and needs a condition appended by the
        /// caller.
        /// </summary>
        public string DeleteSql()
        {
            return "Delete vwMarketAndSellerWrnt where ";
        }
        #endregion
    }
}
