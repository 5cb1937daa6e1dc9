/*
 * Maps one AssessLevel row to two string fields and builds XML and SQL statement text from them.
 * Rows load from a DataRow or from a lookup by ID, and either way CreateTableInfo fills the
 * fields. The insert, update and delete methods return strings for a caller to run. They route the
 * key through SqlNum and the name through SqlText.
 */
using System;
using System.Data;
using System.Globalization;
using System.Web.Script.Serialization;
using System.Data.SqlClient;
using SysBaseLibs;

namespace SysDataLibs.TableClass
{
    public class AssessLevel_info : ITableInfo
    {
        private string _AssessLevelID = "";
        private string _Name = "";
        public const string cAssessLevelID = "AssessLevelID";
        public const string cName = "Name";

        public AssessLevel_info()
        {
        }

        public AssessLevel_info(DataRow poRow)
        {
            CreateTableInfo(poRow);
        }

        public void CreateTableInfo(DataRow poRow)
        {
            // Each column is converted by UtilStr.StrFromObj, so the row must have both columns.
            _AssessLevelID = UtilStr.StrFromObj(poRow["AssessLevelID"]);
            _Name = UtilStr.StrFromObj(poRow["Name"]);
        }

        /// <summary>
        /// Loads only when exactly one row matches, leaving both fields empty otherwise. The ID
        /// must not be null, because Trim is called on it.
        /// </summary>
        public AssessLevel_info(string pcAssessLevelID, DBConnSql poDBConn)
        {
            if (pcAssessLevelID.Trim().Length > 0 && poDBConn != null)
            {
                // The lookup quotes the key as text, while InsertSql, UpdateSql and DeleteSql
                // write it through SqlNum.
                string lcSql = "select * from AssessLevel where AssessLevelID='" + pcAssessLevelID.Replace("'", "''") + "'";
                rsQuery loRs = poDBConn.OpenQuery(lcSql);
                if (loRs != null && loRs.IsOpened && loRs.RecCount == 1)
                {
                    loRs.MoveFirst();
                    CreateTableInfo(loRs.CurrentRow);
                }
            }
        }

        public string AssessLevelID
        {
            get { return _AssessLevelID; }
            set { _AssessLevelID = value; }
        }

        public string Name
        {
            get { return _Name; }
            set { _Name = value; }
        }

        /// <summary>
        /// Hidden from JavaScriptSerializer; the record element holds one child per field, named by
        /// the constants.
        /// </summary>
        [ScriptIgnore]
        public rsXmlNode DataXMLNode
        {
            get
            {
                rsXmlNode xRecord = new rsXmlNode("AssessLevelRecord", "");
                rsXmlNode xNode = null;
                xNode = new rsXmlNode(cAssessLevelID, AssessLevelID);
                xRecord.AddChild(xNode);
                xNode = new rsXmlNode(cName, Name);
                xRecord.AddChild(xNode);
                return xRecord;
            }
        }

        public string InsertSql()
        {
            string lcSql = " insert into AssessLevel " +
                           " (AssessLevelID,Name) " +
                           " values (" + SqlNum(_AssessLevelID) + ",'" + SqlText(_Name) + "') ";
            return lcSql;
        }

        public string UpdateSql()
        {
            // The key is left out of the set clause and used only in the where clause.
            string lcSql = " update AssessLevel " +
                           " set Name='" + SqlText(_Name) + "'" +
                           " where " + "  AssessLevelID=" + SqlNum(_AssessLevelID);
            return lcSql;
        }

        public string DeleteSql()
        {
            return "Delete AssessLevel where AssessLevelID=" + SqlNum(_AssessLevelID);
        }

        private static string SqlText(string pcValue)
        {
            // Null yields an empty string, and each ' becomes '', so It's becomes It''s.
            return pcValue == null ? "" : pcValue.Replace("'", "''");
        }

        /// <summary>
        /// A whole number is written bare, a blank value as null and any other text quoted.
        /// </summary>
        private static string SqlNum(string pcValue)
        {
            // Trace: "7" gives 7, "" and "  " give null, "x7" gives 'x7', and a number too large
            // for long falls through to the quoted form.
            string lcValue = (pcValue ?? "").Trim();
            long lnValue;
            if (long.TryParse(lcValue, NumberStyles.Integer, CultureInfo.InvariantCulture, out lnValue))
                return lnValue.ToString(CultureInfo.InvariantCulture);
            return lcValue.Length == 0 ? "null" : "'" + SqlText(lcValue) + "'";
        }
    }
}
