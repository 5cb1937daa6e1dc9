/*
 * Checks bulletin unread counts, read tracking and the printed bulletin table against a fresh test
 * database. WithBulletins seeds a show-time-span setting, an admin user, one attachment and six
 * bulletins that differ in type, audit flag, age and title. It returns the open connection, and
 * each test closes it at its end. Reads are recorded through Sys_AttachTables_info.Update under a
 * UserSession, so every count and row is checked for one reading user.
 */
using System;
using System.IO;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using SysBaseLibs;
using SysDataLibs;
using SysDataLibs.TableClass;
using Xunit;

public class BulletinTests
{
    private static DBConnSql WithBulletins()
    {
        DBConnSql loConn = TestDb.Fresh();
        // The setting must be inserted before AppEnv.SysSetObj.Refresh so the refreshed settings
        // carry the span. The attachment row's SourceKey 2 is the second bulletin inserted below,
        // the one the print test shows as row2.
        Assert.True(loConn.ExecuteSql("insert into Sys_Setting values ('BulletinShowTimeSpan','-3') \r\n" +
            " insert into Sys_Users (UserID,Names) values ('admin','管理员') \r\n" +
            " insert into Sys_AttachFiles (TableId,ColumnId,SourceKey,FileExt,FilePath) values ('BulletinInfo','ID','2','docx','UpFiles\\Bulletin\\2.docx')"));
        AppEnv.SysSetObj.Refresh();
        // type, audited, days ago, title
        object[][] laRows = {
            new object[] { "1", "1", 3, "Open <b>now</b>" }, new object[] { "1", "1", 1, "Read" }, new object[] { "1", "1", 45, "Older" },
            new object[] { "1", "0", 2, "Unaudited" }, new object[] { "2", "1", 2, "Other type" }, new object[] { "1", "1", 120, "Expired" } };
        // Each row becomes one insert, with UpdateTime set that many days before now: 45 gives a
        // time 45 days back.
        foreach (object[] laRow in laRows)
        {
            BulletinInfo_info loInfo = new BulletinInfo_info { BulletinTypeID = (string)laRow[0], AuditFlag = (string)laRow[1],
                UpdateTime = DateTime.Now.AddDays(-(int)laRow[2]).ToString("yyyy-MM-dd HH:mm:ss"), Title = (string)laRow[3],
                content = "Text of " + laRow[3], UserID = "admin" };
            Assert.True(loConn.ExecuteSql(loInfo.InsertSql()));
        }
        return loConn;
    }

    [Fact]
    public void UnreadCountsAuditedBulletinsOfTheTypeFromTheLastMonth()
    {
        DBConnSql loConn = WithBulletins();
        UserSession loReader = new UserSession(new Sys_Users_info { UserID = "U1" }, loConn);
        // Expected 2 because only Open now (3 days) and Read (1 day) are type 1, audited and
        // within the last month. Older at 45 days, Unaudited, Other type and Expired are left out.
        Assert.Equal(2, BulletinInfo_info.HasNotRead("1", loReader));
        // A read of key 2 by U1 is recorded, so U1's count drops to 1.
        Assert.True(new Sys_AttachTables_info { TableId = "BulletinInfo", ColumnId = "ID", SourceKey = "2", UserID = "U1" }.Update(loReader));
        Assert.Equal(1, BulletinInfo_info.HasNotRead("1", loReader));
        // The lower-case hasNotRead is expected to give the same count.
        Assert.Equal(1, BulletinInfo_info.hasNotRead("1", loReader));
        // Reads are counted per user, so U2, who has read nothing, still has 2.
        Assert.Equal(2, BulletinInfo_info.HasNotRead("1", new UserSession(new Sys_Users_info { UserID = "U2" }, loConn)));
        loConn.Close();
    }

    [Fact]
    public void ReadTrackingCountsEachOpening()
    {
        DBConnSql loConn = TestDb.Fresh();
        UserSession loReader = new UserSession(new Sys_Users_info { UserID = "U1" }, loConn);
        Sys_AttachTables_info loRead = new Sys_AttachTables_info { TableId = "BulletinInfo", ColumnId = "ID", SourceKey = "7", UserID = "U1", Actiion = "已读" };
        // The first Update is expected to create the read row with ActionTimes 1, the given action
        // and a time within the last minute.
        Assert.True(loRead.Update(loReader));
        Sys_AttachTables_info loFirst = new Sys_AttachTables_info("7", "BulletinInfo", "U1", loConn);
        Assert.Equal("1", loFirst.ActionTimes);
        Assert.Equal("已读", loFirst.Actiion);
        Assert.True(DateTime.Parse(loFirst.ActionTime) > DateTime.Now.AddMinutes(-1));
        // Backdating ActionTime lets the check on the third read prove that every Update rewrites
        // the time rather than keeping the first one.
        loConn.ExecuteSql("update Sys_AttachTables set ActionTime='2020-01-01'");
        Assert.True(loRead.Update(loReader));
        Assert.True(loRead.Update(loReader));
        Sys_AttachTables_info loThird = new Sys_AttachTables_info("7", "BulletinInfo", "U1", loConn);
        // Two more Updates for the same key and user raise the count on that row to 3.
        Assert.Equal("3", loThird.ActionTimes);
        Assert.True(DateTime.Parse(loThird.ActionTime) > DateTime.Now.AddMinutes(-1));
        loConn.Close();
    }

    [Fact]
    public void PrintListsTheBulletinsAndMarksTheSelectedOneRead()
    {
        DBConnSql loConn = WithBulletins();
        UserSession loReader = new UserSession(new Sys_Users_info { UserID = "U1", Names = "李四" }, loConn);
        HtmlTable loTable = new HtmlTable();
        // Passing "2" selects bulletin 2, whose content row is shown and whose read is recorded.
        BulletinInfo_info.PrintBulletinInfo(loTable, "1", loReader, "2");
        StringWriter loHtml = new StringWriter();
        loTable.RenderControl(new HtmlTextWriter(loHtml));
        Console.WriteLine(loHtml);

        // newest first: Read (selected, with its content row), Open, Older
        Assert.Equal(4, loTable.Rows.Count);
        Assert.StartsWith("<div id='row2'>Read&nbsp;", loTable.Rows[0].Cells[1].InnerHtml);
        Assert.Equal("管理员", loTable.Rows[0].Cells[2].InnerText);
        Assert.Equal(DateTime.Now.AddDays(-1).ToString("d"), loTable.Rows[0].Cells[3].InnerHtml);
        // The backslashes in the attachment path become forward slashes in the link, and the docx
        // extension picks the Word icon.
        Assert.Contains("href =\"UpFiles/Bulletin/2.docx\"", loTable.Rows[0].Cells[4].InnerHtml);
        Assert.Contains("ICON-WORD.GIF", loTable.Rows[0].Cells[4].InnerHtml);
        Assert.Equal("Text of Read", loTable.Rows[1].Cells[0].InnerHtml);
        Assert.Contains("ShowContextById(1)", loTable.Rows[2].Cells[1].InnerHtml);
        // The title's HTML is encoded rather than rendered, and Open's link passes its key 1.
        Assert.Contains(">Open &lt;b&gt;now&lt;/b&gt;&nbsp;", loTable.Rows[2].Cells[1].InnerHtml);
        // A bulletin without an attachment shows fixed text in the attachment cell instead of a
        // link.
        Assert.Equal("无", loTable.Rows[2].Cells[4].InnerHtml);
        Assert.Equal("3", loTable.Rows[3].Cells[0].InnerText);
        // Printing the selected bulletin records one read for the reader and writes a log entry
        // that carries the reader's Names.
        Assert.Equal("1", new Sys_AttachTables_info("2", "BulletinInfo", "U1", loConn).ActionTimes);
        Assert.Contains("李四", loConn.OpenQuery("select * from Sys_Log").GetString("LogMessage"));
        loConn.Close();
    }
}
