/*
 * Holds one FSOnlineComplaintsDelay row as strings and turns it into XML, or into insert, update
 * and delete SQL text. A record is filled from a DataRow, from a lookup by DelayID, or field by
 * field through the setters. The SQL-building methods then read the private fields directly,
 * escaping text with SqlStr and numeric columns with SqlNum. They only return text, and the caller
 * executes it.
 */
using System;
using System.Data;
using System.Globalization;
using System.Web.Script.Serialization;
using SysBaseLibs;

namespace SysDataLibs.TableClass
{
    public class FSOnlineComplaintsDelay_info:ITableInfo
    {
        /// <summary>
        /// Column names used as DataRow indexers in CreateTableInfo and as XML element names in
        /// DataXMLNode. The SQL strings spell the names out separately, so a rename must change
        /// both.
        /// </summary>
        public const string cApplyPeople  = "ApplyPeople";
        public const string cApplyReason = "ApplyReason";
        public const string cBackContent = "BackContent";
        public const string cBackPeople = "BackPeople";
        public const string cDelayCount = "DelayCount";
        public const string cDelayDate = "DelayDate";
        public const string cDelayID = "DelayID";
        public const string cIsAgree = "IsAgree";
        public const string cOnlineComplaintsID = "OnlineComplaintsID";
        public const string cUpdateTime = "UpdateTime";

        /// <summary>
        /// Every column, dates and numbers included, is kept as text and starts as an empty string,
        /// so a record that was never loaded yields empty values rather than nulls.
        /// </summary>
        private string _ApplyPeople = "";
        private string _ApplyReason = "";
        private string _BackContent = "";
        private string _BackPeople = "";
        private string _DelayCount = "";
        private string _DelayDate = "";
        private string _DelayID = "";
        private string _IsAgree = "";
        private string _OnlineComplaintsID = "";
        private string _UpdateTime = "";

        public FSOnlineComplaintsDelay_info()
        {
        }

        public FSOnlineComplaintsDelay_info(DataRow poRow)
        {
            CreateTableInfo(poRow);
        }

        /// <summary>
        /// Each column is read by name and converted with UtilStr.StrFromObj, so the row must
        /// contain all ten columns; a missing one makes the DataRow indexer throw.
        /// </summary>
        public void CreateTableInfo(DataRow poRow)
        {
            _ApplyPeople = UtilStr.StrFromObj(poRow[cApplyPeople]);
            _ApplyReason = UtilStr.StrFromObj(poRow[cApplyReason]);
            _BackContent = UtilStr.StrFromObj(poRow[cBackContent]);
            _BackPeople = UtilStr.StrFromObj(poRow[cBackPeople]);
            _DelayCount = UtilStr.StrFromObj(poRow[cDelayCount]);
            _DelayDate = UtilStr.StrFromObj(poRow[cDelayDate]);
            _DelayID = UtilStr.StrFromObj(poRow[cDelayID]);
            _IsAgree = UtilStr.StrFromObj(poRow[cIsAgree]);
            _OnlineComplaintsID = UtilStr.StrFromObj(poRow[cOnlineComplaintsID]);
            _UpdateTime = UtilStr.StrFromObj(poRow[cUpdateTime]);
        }

        /// <summary>
        /// pcDelayID must be non-null because Trim is called on it, and its quotes are doubled
        /// before it goes into the WHERE clause. Fields are filled only when the query opens and
        /// returns exactly one row. With zero or several matches, a blank id or a null connection,
        /// the object keeps its empty defaults.
        /// </summary>
        public FSOnlineComplaintsDelay_info(string pcDelayID, DBConnSql poDBConn)
        {
            if (pcDelayID.Trim().Length > 0 && poDBConn != null)
            {
                string lcSql = "select * from FSOnlineComplaintsDelay where DelayID='" + pcDelayID.Replace("'", "''") + "'";
                rsQuery loQry = poDBConn.OpenQuery(lcSql);
                if (loQry!=null&&loQry.IsOpened&&loQry.RecCount == 1)
                {
                    loQry.MoveFirst();
                    CreateTableInfo(loQry.CurrentRow);
                }
            }
        }



        public String ApplyPeople
        {
            get { return _ApplyPeople; }
            set { _ApplyPeople = value; }
        }

        public String ApplyReason
        {
            get { return _ApplyReason; }
            set { _ApplyReason = value; }
        }

        public String BackContent
        {
            get { return _BackContent; }
            set { _BackContent = value; }
        }

        public String BackPeople
        {
            get { return _BackPeople; }
            set { _BackPeople = value; }
        }

        public String DelayCount
        {
            get { return _DelayCount; }
            set { _DelayCount = value; }
        }

        public String DelayDate
        {
            get { return _DelayDate; }
            set { _DelayDate = value; }
        }

        public String DelayID
        {
            get { return _DelayID; }
            set { _DelayID = value; }
        }

        public String IsAgree
        {
            get { return _IsAgree; }
            set { _IsAgree = value; }
        }

        public String OnlineComplaintsID
        {
            get { return _OnlineComplaintsID; }
            set { _OnlineComplaintsID = value; }
        }

        public String UpdateTime
        {
            get { return _UpdateTime; }
            set { _UpdateTime = value; }
        }

        /// <summary>
        /// Builds a fresh FSOnlineComplaintsDelayRecord element on every read, with one child per
        /// column named by the constants and carrying the current property values. ScriptIgnore
        /// keeps it out of JavaScriptSerializer output.
        /// </summary>
        [ScriptIgnore]
        public rsXmlNode DataXMLNode
        {
            get 
            {
                rsXmlNode loRe = new rsXmlNode("FSOnlineComplaintsDelayRecord", "");
                rsXmlNode loNode = null;
                loNode = new rsXmlNode(cApplyPeople, ApplyPeople);
                loRe.AddChild(loNode);
                loNode = new rsXmlNode(cApplyReason, ApplyReason);
                loRe.AddChild(loNode);
                loNode = new rsXmlNode(cBackContent, BackContent);
                loRe.AddChild(loNode);
                loNode = new rsXmlNode(cBackPeople, BackPeople);
                loRe.AddChild(loNode);
                loNode = new rsXmlNode(cDelayCount, DelayCount);
                loRe.AddChild(loNode);
                loNode = new rsXmlNode(cDelayDate, DelayDate);
                loRe.AddChild(loNode);
                loNode = new rsXmlNode(cDelayID, DelayID);
                loRe.AddChild(loNode);
                loNode = new rsXmlNode(cIsAgree, IsAgree);
                loRe.AddChild(loNode);
                loNode = new rsXmlNode(cOnlineComplaintsID, OnlineComplaintsID);
                loRe.AddChild(loNode);
                loNode = new rsXmlNode(cUpdateTime, UpdateTime);
                loRe.AddChild(loNode);
                return loRe; 
            }
        }


        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted SQL literal, and turns
        /// null into an empty string; for example O'Neil becomes O''Neil.
        /// </summary>
        private static string SqlStr(string pcValue)
        {
            return (pcValue ?? "").Replace("'", "''");
        }

        /// <summary>
        /// Returns the trimmed value unquoted when it parses as an invariant-culture decimal with
        /// an optional sign, surrounding whitespace and a decimal point. Anything else, including
        /// empty, null or "1,000", becomes a quoted, escaped literal. For example " 2.5 " gives
        /// 2.5, "-3" gives -3 and "" gives ''.
        /// </summary>
        private static string SqlNum(string pcValue)
        {
            decimal ldValue;
            if (pcValue != null && decimal.TryParse(pcValue, NumberStyles.Integer | NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture, out ldValue))
                return pcValue.Trim();
            return "'" + SqlStr(pcValue) + "'";
        }

        /// <summary>
        /// DelayID is supplied explicitly. DelayCount and IsAgree go through SqlNum, while the date
        /// columns are inserted as quoted strings in whatever format they were stored.
        /// </summary>
        public string InsertSql()
        {
            return " insert into FSOnlineComplaintsDelay "
             + " (DelayID,OnlineComplaintsID,ApplyPeople,ApplyReason,DelayCount,DelayDate,BackContent,BackPeople,IsAgree,UpdateTime) "
             + " values ('" + SqlStr(_DelayID) + "','" + SqlStr(_OnlineComplaintsID) + "','" + SqlStr(_ApplyPeople) + "','" + SqlStr(_ApplyReason) + "'," + SqlNum(_DelayCount) + ",'" + SqlStr(_DelayDate) + "','" + SqlStr(_BackContent) + "','" + SqlStr(_BackPeople) + "'," + SqlNum(_IsAgree) + ",'" + SqlStr(_UpdateTime) + "') ";
        }

        /// <summary>
        /// Only IsAgree, BackPeople, BackContent and UpdateTime are written, matched on DelayID;
        /// changes to the other properties are not saved by this statement.
        /// </summary>
        public string UpdateSql()
        {
            return " update FSOnlineComplaintsDelay "
             + " set IsAgree=" + SqlNum(_IsAgree) + ",BackPeople='" + SqlStr(_BackPeople) + "', BackContent='" + SqlStr(_BackContent) + "', UpdateTime='" + SqlStr(_UpdateTime) + "' "
             + " where  DelayID='" + SqlStr(_DelayID) + "'";
        }

        /// <summary>
        /// Targets the row whose DelayID equals _DelayID; an empty id produces DelayID=''.
        /// </summary>
        public string DeleteSql()
        {
            return "Delete FSOnlineComplaintsDelay where DelayID='" + SqlStr(_DelayID) + "'";
        }

    }
}
