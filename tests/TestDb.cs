using System.IO;
using SysBaseLibs;
using SysDataLibs;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// A new database made from db/schema.sql at the place the test config names, and an open
/// connection to it.
/// </summary>
internal static class TestDb
{
    public static DBConnSql Fresh()
    {
        File.Delete("test.db");
        DBConnSql loConn = new DBConnSql();
        Assert.True(loConn.Open());
        Assert.True(loConn.ExcuteSqlTran(File.ReadAllText("schema.sql")));
        AppEnv.SysSetObj.Refresh();
        return loConn;
    }
}
