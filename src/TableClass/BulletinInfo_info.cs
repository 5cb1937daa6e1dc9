/*
 * Maps one BulletinInfo row to eight string fields and builds insert, update and delete SQL text
 * for it. Static members work on the table as a whole. HasNotRead and hasNotRead count a user's
 * unread bulletins of one type from the last month, and PrintBulletinInfo fills an HtmlTable with
 * recent bulletins of one type. When PrintBulletinInfo renders the selected bulletin, it saves a
 * Sys_AttachTables row for the user, and that row's SourceKey is what the unread count excludes.
 */
using System;
using System.Data;
using System.Globalization;
using System.Web;
using System.Web.Script.Serialization;
using System.Data.SqlClient;
using SysBaseLibs;
using System.Web.UI.HtmlControls;

namespace SysDataLibs.TableClass
{
    public class BulletinInfo_info : ITableInfo
    {
        /// <summary>
        /// Every field is held as text whatever the column type; CreateTableInfo converts each
        /// column with UtilStr.StrFromObj.
        /// </summary>
        private string _AuditFlag = "";
        private string _BulletinTypeID = "";
        private string _content = "";
        private string _ID = "";
        private string _MarketID = "";
        private string _Title = "";
        private string _UpdateTime = "";
        private string _UserID = "";
        public const string cAuditFlag = "AuditFlag";
        public const string cBulletinTypeID = "BulletinTypeID";
        public const string ccontent = "content";
        public const string cID = "ID";
        public const string cMarketID = "MarketID";
        public const string cTitle = "Title";
        public const string cUpdateTime = "UpdateTime";
        public const string cUserID = "UserID";
        public BulletinInfo_info()
        {
        }

        public BulletinInfo_info(DataRow poRow)
        {
            CreateTableInfo(poRow);
        }

        public void CreateTableInfo(DataRow poRow)
        {
            _AuditFlag = UtilStr.StrFromObj(poRow["AuditFlag"]);
            _BulletinTypeID = UtilStr.StrFromObj(poRow["BulletinTypeID"]);
            _content = UtilStr.StrFromObj(poRow["content"]);
            _ID = UtilStr.StrFromObj(poRow["ID"]);
            _MarketID = UtilStr.StrFromObj(poRow["MarketID"]);
            _Title = UtilStr.StrFromObj(poRow["Title"]);
            _UpdateTime = UtilStr.StrFromObj(poRow["UpdateTime"]);
            _UserID = UtilStr.StrFromObj(poRow["UserID"]);
        }

        /// <summary>
        /// Loads by ID only when exactly one row matches; otherwise every field stays empty. pcID
        /// must not be null.
        /// </summary>
        public BulletinInfo_info(string pcID, DBConnSql poDBConn)
        {
            if (pcID.Trim().Length > 0 && poDBConn != null)
            {
                string lcSql = "select * from BulletinInfo where ID='" + SqlText(pcID) + "'";
                rsQuery loRs = poDBConn.OpenQuery(lcSql);
                if (loRs != null && loRs.IsOpened && loRs.RecCount == 1)
                {
                    loRs.MoveFirst();
                    CreateTableInfo(loRs.CurrentRow);
                }
            }
        }

        public string AuditFlag
        {
            get { return _AuditFlag; }
            set { _AuditFlag = value; }
        }

        public string BulletinTypeID
        {
            get { return _BulletinTypeID; }
            set { _BulletinTypeID = value; }
        }

        public string content
        {
            get { return _content; }
            set { _content = value; }
        }

        public string ID
        {
            get { return _ID; }
            set { _ID = value; }
        }

        public string MarketID
        {
            get { return _MarketID; }
            set { _MarketID = value; }
        }

        public string Title
        {
            get { return _Title; }
            set { _Title = value; }
        }

        public string UpdateTime
        {
            get { return _UpdateTime; }
            set { _UpdateTime = value; }
        }

        public string UserID
        {
            get { return _UserID; }
            set { _UserID = value; }
        }

        /// <summary>
        /// Hidden from JavaScriptSerializer; child elements follow the field order and are named by
        /// the c constants.
        /// </summary>
        [ScriptIgnore]
        public rsXmlNode DataXMLNode
        {
            get
            {
                rsXmlNode xRecord = new rsXmlNode("BulletinInfoRecord", "");
                rsXmlNode xNode = null;
                xNode = new rsXmlNode(cAuditFlag, AuditFlag);
                xRecord.AddChild(xNode);
                xNode = new rsXmlNode(cBulletinTypeID, BulletinTypeID);
                xRecord.AddChild(xNode);
                xNode = new rsXmlNode(ccontent, content);
                xRecord.AddChild(xNode);
                xNode = new rsXmlNode(cID, ID);
                xRecord.AddChild(xNode);
                xNode = new rsXmlNode(cMarketID, MarketID);
                xRecord.AddChild(xNode);
                xNode = new rsXmlNode(cTitle, Title);
                xRecord.AddChild(xNode);
                xNode = new rsXmlNode(cUpdateTime, UpdateTime);
                xRecord.AddChild(xNode);
                xNode = new rsXmlNode(cUserID, UserID);
                xRecord.AddChild(xNode);
                return xRecord;
            }
        }
        /// <summary>
        /// ID is not in the column list, so the insert never writes it, while UpdateSql and
        /// DeleteSql select the row by it. BulletinTypeID goes through SqlNum, so a blank type is
        /// written as null.
        /// </summary>
        public string InsertSql()
        {
            string lcSql = " insert into BulletinInfo " +
                           " (AuditFlag,BulletinTypeID,content,MarketID,Title,UpdateTime,UserID) " +
                           " values ('" + SqlText(_AuditFlag) + "'," + SqlNum(_BulletinTypeID) + ",'" + SqlText(_content) + "','" + SqlText(_MarketID) + "','" + SqlText(_Title) + "','" + SqlText(_UpdateTime) + "','" + SqlText(_UserID) + "') ";
            return lcSql;
        }

        public string UpdateSql()
        {
            string lcSql = " update BulletinInfo " +
                           " set AuditFlag='" + SqlText(_AuditFlag) + "',BulletinTypeID=" + SqlNum(_BulletinTypeID) + ",content='" + SqlText(_content) + "',MarketID='" + SqlText(_MarketID) + "',Title='" + SqlText(_Title) + "',UpdateTime='" + SqlText(_UpdateTime) + "',UserID='" + SqlText(_UserID) + "'" +
                           " where " + "  ID=" + SqlNum(_ID);
            return lcSql;
        }

        public string DeleteSql()
        {
            return "Delete BulletinInfo where ID=" + SqlNum(_ID);
        }

        private static string SqlText(string pcValue)
        {
            // Doubles single quotes and turns null into empty text; callers wrap the result in
            // quotes.
            return pcValue == null ? "" : pcValue.Replace("'", "''");
        }

        /// <summary>
        /// A whole number is written bare, a blank value as null and any other text quoted.
        /// </summary>
        private static string SqlNum(string pcValue)
        {
            // Trace: " 12 " gives 12, "" gives null, and "a'b" gives 'a''b'. A digit string beyond
            // long's range fails TryParse and is quoted.
            string lcValue = (pcValue ?? "").Trim();
            long lnValue;
            if (long.TryParse(lcValue, NumberStyles.Integer, CultureInfo.InvariantCulture, out lnValue))
                return lnValue.ToString(CultureInfo.InvariantCulture);
            return lcValue.Length == 0 ? "null" : "'" + SqlText(lcValue) + "'";
        }

        /// <summary>
        /// Builds and runs the same count query as HasNotRead below, so both give equal results for
        /// equal input.
        /// </summary>
        public static int hasNotRead(string pcType, UserSession poSession)
        {
            // The cutoff is one month before now. AddMonths clamps the day, so run on a 31st after
            // a 30-day month it lands on the 30th.
            DateTime ldDate = DateTime.Now;
            ldDate = ldDate.AddMonths(-1);
            string lcToDate = ldDate.ToShortDateString();
            // A bulletin counts when its type matches, its UpdateTime is after the cutoff and
            // AuditFlag is '1'. Its ID must also be absent from the SourceKey values saved in
            // Sys_AttachTables for this user and table.
            string lcSql = "select count(*) as mscount from BulletinInfo "
                + " where BulletinTypeID='" + SqlText(pcType) + "' and UpdateTime > '" + lcToDate + "' AND AuditFlag='1' and ID not in (select SourceKey from Sys_AttachTables where TableId='BulletinInfo' and UserID='" + SqlText(poSession.UserInfo.UserID) + "')";
            rsQuery loRs = poSession.DBConn.OpenQuery(lcSql);
            if (loRs != null && loRs.IsOpened)
            {
                return loRs.GetInt("mscount");
            }
            // A query that does not open counts as zero.
            return 0;
        }

        /// <summary>
        /// Does nothing unless the table, a non-blank type, the session and its connection are all
        /// given. pcId picks the bulletin to expand; any ID not in the list leaves only summary
        /// rows.
        /// </summary>
        public static void PrintBulletinInfo(HtmlTable poTable, string pcType, UserSession poSession, string pcId)
        {
            if (poTable != null && pcType.Trim().Length > 0 && poSession != null && poSession.DBConn != null)
            {
                DateTime ldDate = DateTime.Now;
                // BulletinShowTimeSpan is added as months. With -3 the cutoff is three months
                // before today, and a positive value moves it past now.
                ldDate = ldDate.AddMonths(AppEnv.SysSetObj.GetInt("BulletinShowTimeSpan"));
                string lcToDate = ldDate.ToShortDateString();
                // The database picks the TOP 150 rows with no ORDER BY, before the in-memory sort
                // below.
                string lcSql = "SELECT TOP 150 * FROM BulletinInfo WHERE BulletinTypeID='" + SqlText(pcType) + "' AND AuditFlag='1' AND UpdateTime >='" + lcToDate + "' ";
                rsQuery loRs = poSession.DBConn.OpenQuery(lcSql);
                if (loRs != null && loRs.IsOpened && loRs.RecCount > 0)
                {
                    loRs.SortBy(cUpdateTime, false);
                    loRs.MoveFirst();
                    for (int i = 0; i < loRs.RecCount; i++)
                    {
                        // Each bulletin gets five cells: number, title, author, date and
                        // attachment. The selected one uses the darker color.
                        string lcColor = "#C6DBFF";
                        bool lbSelect = (pcId == loRs.GetString(cID));
                        if (lbSelect) lcColor = "#8CAAE7";
                        HtmlTableRow TR = new HtmlTableRow();
                        HtmlTableCell TD;
                        TD = new HtmlTableCell();
                        TD.Attributes.Add("bgcolor", lcColor);
                        TD.InnerText = (i + 1).ToString();
                        TR.Cells.Add(TD);
                        TD = new HtmlTableCell();
                        // The length test runs on the HTML-encoded title, so & counts as its
                        // five-character entity. Titles of 60 or more encoded characters get no
                        // padding; shorter ones pass 60 minus their length to UtilStr.Replicate.
                        string lcTitle = HttpUtility.HtmlEncode(loRs.GetString(cTitle));
                        if (lcTitle.Length < 60)
                        {
                            lcTitle += UtilStr.Replicate("&nbsp;", 60 - lcTitle.Length);
                        }
                        if (lbSelect)
                        {
                            // The selected title is not clickable; every other row calls the
                            // page's ShowContextById with the bulletin ID.
                            TD.InnerHtml = string.Format("<div id='row{0}'>{1}</div>\n", loRs.GetString(cID), lcTitle);
                        }
                        else
                        {
                            TD.InnerHtml = string.Format("<div  style='CURSOR:hand'  onclick=\"javascript:ShowContextById({0})\"  id='row{0}'>{1}</div>\n", loRs.GetString(cID), lcTitle);
                        }
                        TD.Attributes.Add("bgcolor", lcColor);
                        TR.Cells.Add(TD);
                        TD = new HtmlTableCell();
                        // Shows the raw UserID and replaces it with Names only when exactly one
                        // Sys_Users row matches. This runs one extra query per listed bulletin.
                        TD.InnerText = loRs.GetString(cUserID);
                        lcSql = "select * from Sys_Users where UserID='" + SqlText(loRs.GetString(cUserID)) + "'";
                        rsQuery loUsr = poSession.DBConn.OpenQuery(lcSql);
                        if (loUsr != null && loUsr.IsOpened && loUsr.RecCount == 1)
                        {
                            loUsr.MoveFirst();
                            TD.InnerText = loUsr.GetString("Names");
                        }
                        TD.Attributes.Add("bgcolor", lcColor);
                        TR.Cells.Add(TD);
                        TD = new HtmlTableCell();
                        TD.InnerHtml = string.Format("{0:d}", loRs.GetDateTime(cUpdateTime));
                        TD.Attributes.Add("bgcolor", lcColor);
                        TR.Cells.Add(TD);
                        TD = new HtmlTableCell();
                        string lcSourceKey = loRs.GetString(cID);
                        // Finds the attachment by table, key column and ID. A blank FileExt means
                        // no file, and the cell gets fixed text instead of a link.
                        Sys_AttachFiles_info loFile = new Sys_AttachFiles_info("BulletinInfo", cID, lcSourceKey, poSession.DBConn);
                        string lcIcon = "RICON100.GIF";
                        // The extension is compared after UtilStr.UAndT against upper-case names;
                        // one matching no list keeps RICON100.GIF.
                        string lcExt = UtilStr.UAndT(loFile.FileExt);
                        if (loFile.FileExt.Trim().Length > 0)
                        {
                            if (lcExt == "DOC" || lcExt == "DOCS" || lcExt == "DOCX")
                            {
                                lcIcon = "ICON-WORD.GIF";
                            }
                            else if (lcExt == "XLS" || lcExt == "XLSX")
                            {
                                lcIcon = "ICON-EXCEL.GIF";
                            }
                            else if (lcExt == "TXT")
                            {
                                lcIcon = "ftv2doc_3.gif";
                            }
                            TD.InnerHtml = string.Format(" <a href =\"{0}\"> <IMG  style=\"CURSOR: hand\" title=\"下载\"  src=\"../Images/{1}\"></a>", loFile.DownPath(), lcIcon);
                        }
                        else
                        {
                            TD.InnerHtml = "无";
                        }
                        TD.Attributes.Add("bgcolor", lcColor);
                        TR.Cells.Add(TD);
                        poTable.Rows.Add(TR);
                        // The selected bulletin gets a second row spanning all five columns, with
                        // its content set as HTML without encoding.
                        if (lbSelect)
                        {
                            TR = new HtmlTableRow();
                            TD = new HtmlTableCell();
                            TD.Attributes.Add("bgcolor", lcColor);
                            TD.Attributes.Add("colspan", "5");
                            TD.InnerHtml = loRs.GetString(ccontent);
                            TD.Attributes.Add("bgcolor", "#FFFBF7");
                            TR.Cells.Add(TD);
                            poTable.Rows.Add(TR);
                            // Saves a record that this user read the bulletin, which drops it from
                            // the HasNotRead count. A log entry is written only when Update
                            // reports success.
                            Sys_AttachTables_info loAT = new Sys_AttachTables_info();
                            loAT.TableId = "BulletinInfo";
                            loAT.ColumnId = cID;
                            // pcId equals this row's ID here, since lbSelect is true only on that
                            // match.
                            loAT.SourceKey = pcId;
                            loAT.UserID = poSession.UserInfo.UserID;
                            loAT.Actiion = "已读";
                            if (loAT.Update(poSession))
                            {
                                Sys_Log_info.LogMsg(LogType.Normal, "阅读消息", "公告信息" + lcTitle + "已被" + poSession.UserInfo.Names + "阅读", "");
                            }
                        }
                        loRs.MoveNext();
                    }
                }
            }
        }

        /// <summary>
        /// poSession, its UserInfo and its DBConn must all be set, since none of them is checked
        /// before use.
        /// </summary>
        public static int HasNotRead(string pcType, UserSession poSession)
        {
            DateTime ldDate = DateTime.Now;
            ldDate = ldDate.AddMonths(-1);
            // The cutoff text uses the current culture's short date pattern and is compared with
            // strict greater-than.
            string lcToDate = ldDate.ToShortDateString();
            string lcSql = "select count(*) as mscount from BulletinInfo "
                + " where BulletinTypeID='" + SqlText(pcType) + "' and UpdateTime > '" + lcToDate + "' AND AuditFlag='1' and ID not in (select SourceKey from Sys_AttachTables where TableId='BulletinInfo' and UserID='" + SqlText(poSession.UserInfo.UserID) + "')";
            rsQuery loRs = poSession.DBConn.OpenQuery(lcSql);
            if (loRs != null && loRs.IsOpened)
            {
                return loRs.GetInt("mscount");
            }
            return 0;
        }
    }
}
