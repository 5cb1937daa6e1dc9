/*
 * Checks UIAndPowerList, which keeps one UIAndPower for each row of a user's rights from
 * v_UserHasAllFunctions_New. Pages are found by name and functions by id. SetData can be called
 * again after Clear, and a row that lacks a column is left out.
 */
using System.Data;
using SysBaseLibs;
using SysDataLibs;
using Xunit;

public class PermissionTests
{
    [Fact]
    public void PagesAndFunctionsAreFoundInTheUsersRights()
    {
        DBConnSql loConn = TestDb.Fresh();
        // The page column holds a ;-separated list with outer spaces and mixed case.
        Assert.True(loConn.ExecuteSql("insert into v_UserHasAllFunctions_New values ('F1','Y','N','Y','N','N','Y',' Pub_a.aspx;pub_B.aspx ','G','U1') \r\n" +
            " insert into v_UserHasAllFunctions_New values ('F2','N','N','Y','N','Y','N','Pub_B.aspx','G','U1')"));
        DataTable loRights = loConn.OpenDataTable("select * from v_UserHasAllFunctions_New where UserId='U1'");
        UIAndPowerList loList = new UIAndPowerList();
        loList.SetData(loRights);
        // Page names are trimmed, compared without case, and matched against each entry of the
        // ;-list.
        Assert.True(loList.ContainPageName("pub_a.aspx "));
        Assert.False(loList.ContainPageName("Pub_C.aspx"));
        // F1's list also names pub_B.aspx, yet F2 is the expected match.
        UIAndPower loPower = loList.getUIAndPowerByPageName("PUB_B.ASPX");
        Assert.Equal("F2", loPower.FunctoinId);
        Assert.True(loPower.IsPrint && loPower.IsBrowse && !loPower.IsAdd);
        Assert.True(loList.getUIAndPowerByPageName("pub_a.aspx").IsAdd);
        Assert.Null(loList.getUIAndPowerByPageName("Pub_C.aspx"));
        Assert.True(loList.ContainFunctionID("F1"));
        // Function ids compare with case, so "f1" is not found.
        Assert.False(loList.ContainFunctionID("f1"));
        // Each id is quoted and the ids are comma-joined.
        Assert.Equal("'F1','F2'", loList.UserFunctionIdList);

        loList.Clear();
        Assert.Equal("", loList.UserFunctionIdList);
        // After Clear, SetData loads again from the table with F1's row removed.
        loRights.Rows.RemoveAt(0);
        loList.SetData(loRights);
        Assert.True(loList.ContainPageName("pub_b.aspx"));
        Assert.False(loList.ContainPageName("pub_a.aspx"));

        // a row that lacks a column is logged and left out
        loRights.Columns.Remove("IsPrint");
        UIAndPowerList loPartial = new UIAndPowerList();
        loPartial.SetData(loRights);
        Assert.Empty(loPartial);
        loConn.Close();
    }
}
