/*
 * Holds one ChartType row as two strings and produces an XML record and SQL insert, update and
 * delete text from them. Fields are filled only from a DataRow through CreateTableInfo; unlike the
 * other table classes here, it has no lookup by ID. The key is formatted by SqlNum and the
 * description by SqlText.
 */
using System.Data;
using System.Globalization;
using System.Web.Script.Serialization;
using System.Data.SqlClient;
using SysBaseLibs;

namespace SysDataLibs.TableClass
{
    public class ChartType_info : ITableInfo
    {
        private string _ChartTypeID = "";
        private string _Description = "";
        public const string cChartTypeID = "ChartTypeID";
        public const string cDescription = "Description";

        public ChartType_info()
        {
        }

        public ChartType_info(DataRow poRow)
        {
            CreateTableInfo(poRow);
        }

        public void CreateTableInfo(DataRow poRow)
        {
            // Both columns must exist in the row; UtilStr.StrFromObj turns each value into text.
            _ChartTypeID = UtilStr.StrFromObj(poRow["ChartTypeID"]);
            _Description = UtilStr.StrFromObj(poRow["Description"]);
        }

        public string ChartTypeID
        {
            get { return _ChartTypeID; }
            set { _ChartTypeID = value; }
        }

        public string Description
        {
            get { return _Description; }
            set { _Description = value; }
        }

        /// <summary>
        /// ScriptIgnore hides this from JavaScriptSerializer; the record has one child per field,
        /// named by the constants.
        /// </summary>
        [ScriptIgnore]
        public rsXmlNode DataXMLNode
        {
            get
            {
                rsXmlNode xRecord = new rsXmlNode("ChartTypeRecord", "");
                rsXmlNode xNode = null;
                xNode = new rsXmlNode(cChartTypeID, ChartTypeID);
                xRecord.AddChild(xNode);
                xNode = new rsXmlNode(cDescription, Description);
                xRecord.AddChild(xNode);
                return xRecord;
            }
        }

        public string InsertSql()
        {
            // The key is written through SqlNum, so a blank ID is inserted as null and a
            // non-numeric one as quoted text.
            string lcSql = " insert into ChartType " +
                           " (ChartTypeID,Description) " +
                           " values (" + SqlNum(_ChartTypeID) + ",'" + SqlText(_Description) + "') ";
            return lcSql;
        }

        public string UpdateSql()
        {
            // The set clause writes ChartTypeID with the same value the where clause matches, so
            // the key stays as it is and only Description changes.
            string lcSql = " update ChartType " +
                           " set ChartTypeID=" + SqlNum(_ChartTypeID) + ",Description='" + SqlText(_Description) + "'" +
                           " where " + "  ChartTypeID=" + SqlNum(_ChartTypeID);
            return lcSql;
        }

        public string DeleteSql()
        {
            return "Delete ChartType where ChartTypeID=" + SqlNum(_ChartTypeID);
        }

        private static string SqlText(string pcValue)
        {
            // Null becomes empty and each ' becomes '', so it's becomes it''s; callers add the
            // outer quotes.
            return pcValue == null ? "" : pcValue.Replace("'", "''");
        }

        /// <summary>
        /// A whole number is written bare, a blank value as null and any other text quoted.
        /// </summary>
        private static string SqlNum(string pcValue)
        {
            // Trace: "5" gives 5, "-3" gives -3, blank gives null, and "5a" gives '5a'. Any value
            // too large for long is quoted.
            string lcValue = (pcValue ?? "").Trim();
            long lnValue;
            if (long.TryParse(lcValue, NumberStyles.Integer, CultureInfo.InvariantCulture, out lnValue))
                return lnValue.ToString(CultureInfo.InvariantCulture);
            return lcValue.Length == 0 ? "null" : "'" + SqlText(lcValue) + "'";
        }
    }
}
