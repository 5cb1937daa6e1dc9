/*
 * Holds one ApparatusType row as two strings and turns it into SQL statement text or an XML
 * record. A row comes either from a DataRow or from a query by ID, and both paths go through
 * CreateTableInfo, so fields are filled the same way. InsertSql, UpdateSql and DeleteSql only
 * build text and never run it. The key is formatted by SqlNum and the name by SqlText.
 */
using System;
using System.Data;
using System.Globalization;
using System.Web.Script.Serialization;
using System.Data.SqlClient;
using SysBaseLibs;

namespace SysDataLibs.TableClass
{
    public class ApparatusType_info : ITableInfo
    {
        private string _ApparatusTypeID = "";
        private string _Name = "";
        /// <summary>
        /// Column names, which DataXMLNode also uses as its child element names.
        /// </summary>
        public const string cApparatusTypeID = "ApparatusTypeID";
        public const string cName = "Name";

        public ApparatusType_info()
        {
        }

        public ApparatusType_info(DataRow poRow)
        {
            CreateTableInfo(poRow);
        }

        public void CreateTableInfo(DataRow poRow)
        {
            _ApparatusTypeID = UtilStr.StrFromObj(poRow["ApparatusTypeID"]);
            _Name = UtilStr.StrFromObj(poRow["Name"]);
        }

        /// <summary>
        /// Fields stay empty unless the query returns exactly one row. A null ID throws on Trim,
        /// while a null connection just skips the lookup.
        /// </summary>
        public ApparatusType_info(string pcApparatusTypeID, DBConnSql poDBConn)
        {
            if (pcApparatusTypeID.Trim().Length > 0 && poDBConn != null)
            {
                // Here the key is always quoted as text, while the statements below pass it
                // through SqlNum.
                string lcSql = "select * from ApparatusType where ApparatusTypeID='" + pcApparatusTypeID.Replace("'", "''") + "'";
                rsQuery loRs = poDBConn.OpenQuery(lcSql);
                if (loRs != null && loRs.IsOpened && loRs.RecCount == 1)
                {
                    loRs.MoveFirst();
                    CreateTableInfo(loRs.CurrentRow);
                }
            }
        }

        public string ApparatusTypeID
        {
            get { return _ApparatusTypeID; }
            set { _ApparatusTypeID = value; }
        }

        public string Name
        {
            get { return _Name; }
            set { _Name = value; }
        }

        /// <summary>
        /// ScriptIgnore keeps this property out of JavaScriptSerializer output.
        /// </summary>
        [ScriptIgnore]
        public rsXmlNode DataXMLNode
        {
            get
            {
                rsXmlNode xRecord = new rsXmlNode("ApparatusTypeRecord", "");
                rsXmlNode xNode = null;
                xNode = new rsXmlNode(cApparatusTypeID, ApparatusTypeID);
                xRecord.AddChild(xNode);
                xNode = new rsXmlNode(cName, Name);
                xRecord.AddChild(xNode);
                return xRecord;
            }
        }

        public string InsertSql()
        {
            string lcSql = " insert into ApparatusType " +
                           " (ApparatusTypeID,Name) " +
                           " values (" + SqlNum(_ApparatusTypeID) + ",'" + SqlText(_Name) + "') ";
            return lcSql;
        }

        public string UpdateSql()
        {
            // Only Name is changed; the key just picks the row.
            string lcSql = " update ApparatusType " +
                           " set Name='" + SqlText(_Name) + "'" +
                           " where " + "  ApparatusTypeID=" + SqlNum(_ApparatusTypeID);
            return lcSql;
        }

        public string DeleteSql()
        {
            return "Delete ApparatusType where ApparatusTypeID=" + SqlNum(_ApparatusTypeID);
        }

        private static string SqlText(string pcValue)
        {
            // Doubles each single quote, so O'Neil becomes O''Neil. Null becomes empty, and
            // callers add the surrounding quotes.
            return pcValue == null ? "" : pcValue.Replace("'", "''");
        }

        /// <summary>
        /// A whole number is written bare, a blank value as null and any other text quoted.
        /// </summary>
        private static string SqlNum(string pcValue)
        {
            // For example, " 42 " gives 42, "+7" gives 7 and "A'1" gives 'A''1'.
            // 9223372036854775808 is past long's range, so it fails TryParse and is quoted.
            string lcValue = (pcValue ?? "").Trim();
            long lnValue;
            if (long.TryParse(lcValue, NumberStyles.Integer, CultureInfo.InvariantCulture, out lnValue))
                return lnValue.ToString(CultureInfo.InvariantCulture);
            return lcValue.Length == 0 ? "null" : "'" + SqlText(lcValue) + "'";
        }
    }
}
