/*
 * Checks that the settings object finds codes regardless of case and surrounding spaces, serves
 * cached values until Refresh, converts values to int, bool and decrypted text, and writes changes
 * back to the table.
 */
using System;
using SysBaseLibs;
using SysDataLibs;
using Xunit;

public class SettingsTests
{
    [Fact]
    public void SettingsAreReadByCodeSetAndReloaded()
    {
        DBConnSql loConn = TestDb.Fresh();
        Assert.True(loConn.ExecuteSql("insert into Sys_Setting values ('ENTERDATEMONTH','-2') \r\n insert into Sys_Setting values ('Flag','Y') \r\n" +
            " insert into Sys_Setting values ('Secret','" + SysSecLibs.SysSecurity.Encrypt("pw") + "') \r\n insert into Sys_Setting values ('Num','5')"));
        SysSettingObj loSettings = AppEnv.SysSetObj;
        // " num " matches the stored code "Num", so lookups are trimmed and case-insensitive.
        Assert.Equal("5", loSettings.GetString(" num "));    // the empty table left nothing cached
        Assert.True(loConn.ExecuteSql("insert into Sys_Setting values ('Later','1')"));
        // A row added after the first read stays unseen, and an unknown code reads as "", until
        // Refresh.
        Assert.Equal("", loSettings.GetString("later"));
        loSettings.Refresh();
        Assert.Equal("1", loSettings.GetString("later"));
        Assert.Equal(-2, loSettings.GetInt("EnterDateMonth"));
        Assert.True(loSettings.GetBool("flag"));
        // GetRealString decrypts the stored value.
        Assert.Equal("pw", loSettings.GetRealString("SECRET"));
        Assert.Equal("", loSettings.GetString("missing"));
        // EnterDataDate shifts today by the ENTERDATEMONTH months, so -2 gives the date two months
        // back.
        Assert.Equal(DateTime.Now.AddMonths(-2).ToShortDateString(), SysDefault.EnterDataDate());

        // SetString updates both the cache and the table row, which keeps its stored code "Num".
        Assert.True(loSettings.SetString("num", "9"));
        Assert.Equal(9, loSettings.GetInt("NUM"));
        Assert.Equal("9", loConn.OpenQuery("select SysSetValue from Sys_Setting where SysSetCode='Num'").GetString("SysSetValue"));
        loConn.Close();
    }
}
