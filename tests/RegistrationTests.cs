/*
 * Checks that approving a registration turns it into a user, a market and their links, and that a
 * second approval that cannot complete leaves nothing behind. WithRegistrations builds a fresh
 * database with default settings and two pending registrations that name the same market, M01. The
 * test approves them in order, so the first creates M01 and the second then meets a market that
 * already exists.
 */
using System.Linq;
using SysBaseLibs;
using SysDataLibs;
using SysDataLibs.TableClass;
using Xunit;

public class RegistrationTests
{
    private static DBConnSql WithRegistrations()
    {
        DBConnSql loConn = TestDb.Fresh();
        // The four defaults must be stored before approval reads them; the test later expects F01,
        // D01, Y01 and MT1 on the new user and market.
        Assert.True(loConn.ExecuteSql("insert into Sys_Setting values ('DEFULTFARMID','F01') \r\n insert into Sys_Setting values ('DEFAULTDEPARTMENTID','D01') \r\n" +
            " insert into Sys_Setting values ('DEFAULTDUTYID','Y01') \r\n insert into Sys_Setting values ('DEFAULTMARKETTYPEID','MT1')"));
        // The settings object caches values, so it must reload before the new rows can be seen.
        AppEnv.SysSetObj.Refresh();
        foreach (string lcId in new[] { "R1", "R2" })
        {
            SysRegisters_info loReg = new SysRegisters_info
            {
                RegisterID = lcId, IsAudit = "N", UserCode = "u" + lcId, UserName = "张三", SystemID = "Farmer", RegionID = "320500",
                Password = "pw", LinkTel = "0512-1", MarketID = "M01", MarketName = "南环桥市场", WarrantNumber = "W1",
                ValidStartTime = "2026-01-01", ValidEndTime = "2027-01-01"
            };
            // Each registration enters the table through its own InsertSql, as a pending row with
            // IsAudit "N".
            Assert.True(loConn.ExecuteSql(loReg.InsertSql()));
        }
        return loConn;
    }

    /// <summary>
    /// Reads column "v" of the result's current row, so every query passed here aliases its single
    /// value as v.
    /// </summary>
    private static string Value(DBConnSql poConn, string pcSql)
    {
        return poConn.OpenQuery(pcSql).GetString("v");
    }

    [Fact]
    public void ApprovingARegistrationCreatesTheUserAndTheMarket()
    {
        DBConnSql loConn = WithRegistrations();
        // The approver's UserID is the value the test later expects in the new user's CreateUser
        // column.
        UserSession loSession = new UserSession(new Sys_Users_info { UserID = "admin", Names = "管理员" }, loConn);
        Assert.True(new SysRegisters_info("R1", loConn).AuditThisInfo(loSession));

        Assert.Equal("Y", Value(loConn, "select IsAudit as v from SysRegisters where RegisterID='R1'"));
        // The user id is SystemID, an underscore and UserCode: "Farmer" + "_" + "uR1" gives
        // "Farmer_uR1".
        rsQuery loUser = loConn.OpenQuery("select * from Sys_Users where UserID='Farmer_uR1'");
        Assert.Equal(1, loUser.RecCount);
        // The password is stored encrypted, so it decrypts to "pw" yet differs from it.
        Assert.Equal("pw", SysSecLibs.SysSecurity.Decrypt(loUser.GetString("Password")));
        Assert.NotEqual("pw", loUser.GetString("Password"));
        Assert.Equal("张三|F01|D01|Y01|admin|0512-1", string.Join("|", new[] { "Names", "FarmID", "DepartmentID", "DutyID", "CreateUser", "Telephone" }.Select(loUser.GetString)));
        Assert.Equal("MT1", Value(loConn, "select MarketTypeID as v from Markets where MarketID='M01'"));
        Assert.Equal("W1", Value(loConn, "select WarrantNumber as v from MarketHasWarrant where MarketID='M01'"));
        // The group is SystemID with "G" appended: "Farmer" gives "FarmerG".
        Assert.Equal("FarmerG", Value(loConn, "select GroupID as v from Sys_GroupHasUser where UserID='Farmer_uR1'"));
        Assert.Equal("M01", Value(loConn, "select MarketID as v from UserHasMarket where UserID='Farmer_uR1'"));

        // the second registration names a market that exists now: nothing of it stays
        Assert.False(new SysRegisters_info("R2", loConn).AuditThisInfo(loSession));
        // The failed approval is expected to undo everything: the flag stays "N" and the count of
        // users is the string "0".
        Assert.Equal("N", Value(loConn, "select IsAudit as v from SysRegisters where RegisterID='R2'"));
        Assert.Equal("0", Value(loConn, "select count(*) as v from Sys_Users where UserID='Farmer_uR2'"));
        loConn.Close();
    }
}
