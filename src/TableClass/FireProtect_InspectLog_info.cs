/*
 * Holds one FireProtect_InspectLog row as strings and produces XML, plus insert, update and delete
 * SQL text, from it. It is filled from a DataRow, by looking up an ID, or through the setters. The
 * SQL methods read the private fields, escaping text with SqlStr and writing ID through SqlNum,
 * and the caller executes the returned strings.
 */
using System;
using System.Data;
using System.Globalization;
using System.Web.Script.Serialization;
using SysBaseLibs;

namespace SysDataLibs.TableClass
{
    public class FireProtect_InspectLog_info:ITableInfo
    {
        /// <summary>
        /// Names used to index the DataRow and to name the XML children; the SQL text repeats the
        /// column names literally, so a rename must change both.
        /// </summary>
        public const string cContent  = "Content";
        public const string cID = "ID";
        public const string cInspector = "Inspector";
        public const string cLogDate = "LogDate";
        public const string cMarketID = "MarketID";
        public const string cProblem = "Problem";
        public const string cResult = "Result";
        public const string cUpdateTime = "UpdateTime";
        public const string cUserID = "UserID";

        /// <summary>
        /// All columns, ID included, are stored as text and default to empty strings.
        /// </summary>
        private string _Content = "";
        private string _ID = "";
        private string _Inspector = "";
        private string _LogDate = "";
        private string _MarketID = "";
        private string _Problem = "";
        private string _Result = "";
        private string _UpdateTime = "";
        private string _UserID = "";

        public FireProtect_InspectLog_info()
        {
        }

        public FireProtect_InspectLog_info(DataRow poRow)
        {
            CreateTableInfo(poRow);
        }

        /// <summary>
        /// Requires all nine columns in the row, since each is read by name before StrFromObj
        /// converts it.
        /// </summary>
        public void CreateTableInfo(DataRow poRow)
        {
            _Content = UtilStr.StrFromObj(poRow[cContent]);
            _ID = UtilStr.StrFromObj(poRow[cID]);
            _Inspector = UtilStr.StrFromObj(poRow[cInspector]);
            _LogDate = UtilStr.StrFromObj(poRow[cLogDate]);
            _MarketID = UtilStr.StrFromObj(poRow[cMarketID]);
            _Problem = UtilStr.StrFromObj(poRow[cProblem]);
            _Result = UtilStr.StrFromObj(poRow[cResult]);
            _UpdateTime = UtilStr.StrFromObj(poRow[cUpdateTime]);
            _UserID = UtilStr.StrFromObj(poRow[cUserID]);
        }

        /// <summary>
        /// pcID must be non-null because it is trimmed. The lookup compares ID against a quoted,
        /// quote-doubled string, whereas UpdateSql and DeleteSql pass ID through SqlNum. Fields are
        /// set only when exactly one row comes back; otherwise they stay empty.
        /// </summary>
        public FireProtect_InspectLog_info(string pcID, DBConnSql poDBConn)
        {
            if (pcID.Trim().Length > 0 && poDBConn != null)
            {
                string lcSql = "select * from FireProtect_InspectLog where ID='" + pcID.Replace("'", "''") + "'";
                rsQuery loQry = poDBConn.OpenQuery(lcSql);
                if (loQry!=null&&loQry.IsOpened&&loQry.RecCount == 1)
                {
                    loQry.MoveFirst();
                    CreateTableInfo(loQry.CurrentRow);
                }
            }
        }



        public String Content
        {
            get { return _Content; }
            set { _Content = value; }
        }

        public String ID
        {
            get { return _ID; }
            set { _ID = value; }
        }

        public String Inspector
        {
            get { return _Inspector; }
            set { _Inspector = value; }
        }

        public String LogDate
        {
            get { return _LogDate; }
            set { _LogDate = value; }
        }

        public String MarketID
        {
            get { return _MarketID; }
            set { _MarketID = value; }
        }

        public String Problem
        {
            get { return _Problem; }
            set { _Problem = value; }
        }

        public String Result
        {
            get { return _Result; }
            set { _Result = value; }
        }

        public String UpdateTime
        {
            get { return _UpdateTime; }
            set { _UpdateTime = value; }
        }

        public String UserID
        {
            get { return _UserID; }
            set { _UserID = value; }
        }

        /// <summary>
        /// Rebuilt on each read as a FireProtect_InspectLogRecord element with one child per
        /// column, in constant order. ScriptIgnore hides it from JavaScriptSerializer.
        /// </summary>
        [ScriptIgnore]
        public rsXmlNode DataXMLNode
        {
            get 
            {
                rsXmlNode loRe = new rsXmlNode("FireProtect_InspectLogRecord", "");
                rsXmlNode loNode = null;
                loNode = new rsXmlNode(cContent, Content);
                loRe.AddChild(loNode);
                loNode = new rsXmlNode(cID, ID);
                loRe.AddChild(loNode);
                loNode = new rsXmlNode(cInspector, Inspector);
                loRe.AddChild(loNode);
                loNode = new rsXmlNode(cLogDate, LogDate);
                loRe.AddChild(loNode);
                loNode = new rsXmlNode(cMarketID, MarketID);
                loRe.AddChild(loNode);
                loNode = new rsXmlNode(cProblem, Problem);
                loRe.AddChild(loNode);
                loNode = new rsXmlNode(cResult, Result);
                loRe.AddChild(loNode);
                loNode = new rsXmlNode(cUpdateTime, UpdateTime);
                loRe.AddChild(loNode);
                loNode = new rsXmlNode(cUserID, UserID);
                loRe.AddChild(loNode);
                return loRe; 
            }
        }


        /// <summary>
        /// Doubles single quotes and maps null to an empty string, so it's becomes it''s.
        /// </summary>
        private static string SqlStr(string pcValue)
        {
            return (pcValue ?? "").Replace("'", "''");
        }

        /// <summary>
        /// Numeric text such as "42" or " 7.5 " is returned trimmed and unquoted. Anything that
        /// fails the invariant-culture parse, such as "" or "abc", becomes a quoted literal like ''
        /// or 'abc'.
        /// </summary>
        private static string SqlNum(string pcValue)
        {
            decimal ldValue;
            if (pcValue != null && decimal.TryParse(pcValue, NumberStyles.Integer | NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture, out ldValue))
                return pcValue.Trim();
            return "'" + SqlStr(pcValue) + "'";
        }

        /// <summary>
        /// ID is not in the column list, so _ID has no effect on insert. Every other column, dates
        /// included, is sent as a quoted string.
        /// </summary>
        public string InsertSql()
        {
            return " insert into FireProtect_InspectLog "
             + " (Content,Inspector,LogDate,MarketID,Problem,Result,UpdateTime,UserID) "
             + " values ('" + SqlStr(_Content) + "','" + SqlStr(_Inspector) + "','" + SqlStr(_LogDate) + "','" + SqlStr(_MarketID) + "','" + SqlStr(_Problem) + "','" + SqlStr(_Result) + "','" + SqlStr(_UpdateTime) + "','" + SqlStr(_UserID) + "') ";
        }

        /// <summary>
        /// Overwrites every non-key column from the current fields, so properties left empty are
        /// written as empty strings. The row is chosen by ID, so _ID "42" gives where ID=42.
        /// </summary>
        public string UpdateSql()
        {
            return " update FireProtect_InspectLog "
             + " set Content='" + SqlStr(_Content) + "',Inspector='" + SqlStr(_Inspector) + "',LogDate='" + SqlStr(_LogDate) + "',MarketID='" + SqlStr(_MarketID) + "',Problem='" + SqlStr(_Problem) + "',Result='" + SqlStr(_Result) + "',UpdateTime='" + SqlStr(_UpdateTime) + "',UserID='" + SqlStr(_UserID) + "' "
             + " where  ID=" + SqlNum(_ID);
        }

        /// <summary>
        /// With an empty _ID the condition becomes ID='', since SqlNum quotes text that is not
        /// numeric.
        /// </summary>
        public string DeleteSql()
        {
            return "Delete FireProtect_InspectLog where ID=" + SqlNum(_ID);
        }

    }
}
