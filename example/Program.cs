using System;
using System.IO;
using SysBaseLibs;
using SysDataLibs.TableClass;

/// <summary>
/// What a page of the web application does with the library: it opens the connection that the
/// config names, stores a record through its *_info class, loads it back by key and shows it.
/// </summary>
internal static class Program
{
    private static int Main()
    {
        DBConnSql loConn = new DBConnSql();
        if (!loConn.Open()) return 1;
        // a new database gets the tables of db/schema.sql first
        if (loConn.OpenDataTable("select name from sqlite_master where name='BulletinType'").Rows.Count == 0)
            loConn.ExcuteSqlTran(File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "schema.sql")));

        BulletinType_info loType = new BulletinType_info();
        loType.BulletinTypeID = "NOTICE";
        loType.Names = "通知公告";
        loConn.ExecuteSql(loType.DeleteSql());
        if (!loConn.ExecuteSql(loType.InsertSql())) return 1;

        BulletinType_info loLoaded = new BulletinType_info("NOTICE", loConn);
        Console.WriteLine(loLoaded.DataXMLNode.ToString());
        loConn.Close();
        return 0;
    }
}
