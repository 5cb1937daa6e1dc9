/*
 * Checks that rsDDTable builds a table's columns from Sys_TableColumns and derives column strings
 * and SQL text from them. It also checks that a user's saved choice in Sys_UserDefaultColumns
 * replaces the default columns. WithColumns seeds three T1 columns with different Sequence,
 * visibility, auto and key flags, and one T2 column that must never show up in T1.
 */
using System.Collections.Generic;
using System.Linq;
using SysBaseLibs;
using SysDataLibs;
using SysDataLibs.TableClass;
using Xunit;

public class DictionaryTests
{
    private static DBConnSql WithColumns()
    {
        DBConnSql loConn = TestDb.Fresh();
        // TableId, ColumnId, ColumnName, Width, IsVisable, IsAuto, IsPrimaryKey, Sequence
        Assert.True(loConn.ExecuteSql("insert into Sys_TableColumns values ('T1','A','Key',10,1,1,1,2) \r\n" +
            " insert into Sys_TableColumns values ('T1','B','Name',20,1,0,0,1) \r\n insert into Sys_TableColumns values ('T1','C','Note',30,0,0,0,3) \r\n" +
            " insert into Sys_TableColumns values ('T2','X','Other',5,1,0,0,1)"));
        return loConn;
    }

    [Fact]
    public void ColumnsComeFromTheDictionaryInSequence()
    {
        DBConnSql loConn = WithColumns();
        rsDDTable loTable = new rsDDTable("T1", loConn);
        // Order follows Sequence: B is 1, A is 2, C is 3.
        Assert.Equal("B,A,C", loTable.AllColumnsStr);
        // C has IsVisable 0, so it is missing from AvaiColumns and from the names and widths
        // derived from it.
        Assert.Equal("B,A", loTable.AvaiColumns);
        Assert.Equal(new[] { "B", "A" }, loTable.AvaiColumnList.Select(c => c.ColumnId));
        Assert.Equal("Name,Key", loTable.DisplayColumns);
        Assert.Equal("20,10", loTable.ColumnWidths);
        // VisiableColumns is expected as B,C: the columns with IsAuto 0, the same set that
        // InsertSql and UpdateSql write.
        Assert.Equal("B,C", loTable.VisiableColumns);
        Assert.Equal("A", loTable.PrimaryKeys);
        Assert.True(loTable.IsAutoGen);
        Assert.Equal("INSERT INTO T1 (B,C) VALUES (@B,@C)", loTable.InsertSql);
        Assert.Equal("UPDATE T1 SET B=@B,C=@C WHERE A=@OOLLDDA", loTable.UpdateSql);
        Assert.Equal("DELETE FROM T1 WHERE A=@OOLLDDA", loTable.DeleteSql);
        // The lookup trims and ignores case, so " c " finds C, while X belongs to T2 and gives
        // null.
        Assert.Equal("Note", loTable.GetColumnByColumnId(" c ").ColumnName);
        Assert.Null(loTable.GetColumnByColumnId("X"));

        List<rsDDColumn> laOther = rsDDTable.GetTableColsByTableName("T2", loConn);
        // Adding X twice and re-adding an existing T1 column still leaves one entry for each.
        loTable.SetTableColumn(laOther[0]);
        loTable.SetTableColumn(laOther[0]);
        loTable.SetTableColumn(loTable.ColumnList[0]);
        Assert.Equal("B,A,C,X", loTable.AllColumnsStr);
        // 33 and 67 are 1/3 and 2/3 of 100, rounded.
        Assert.Equal(new[] { 33, 67 }, rsDDTable.GetArrayByString("1,2", 122).Cast<int>());
        // A DBConnSql that was never opened is expected to give an empty column list and empty
        // keys rather than throw.
        Assert.Empty(new rsDDTable("T1", new DBConnSql()).ColumnList);
        Assert.Equal("", new rsDDTable("T1", new DBConnSql()).PrimaryKeys);
        loConn.Close();
    }

    [Fact]
    public void AUsersSavedColumnsReplaceTheVisibleOnes()
    {
        DBConnSql loConn = WithColumns();
        rsDDTable loTable = new rsDDTable("T1", loConn);
        UserSession loSession = new UserSession(new Sys_Users_info { UserID = "U1" }, loConn);
        // With nothing saved for U1, the defaults follow AvaiColumns.
        Assert.Equal("B,A", loTable.GetUserDefaultCols(loSession));
        Assert.Equal("Name,Key", loTable.GetUserDefaultColNames(loSession));
        Assert.Equal("20,10", loTable.GetUserDefaultColWidths(loSession));

        // The saved ids include lower-case 'c', 'gone' which is not in the dictionary, and a row
        // that belongs to U2.
        Assert.True(loConn.ExecuteSql("insert into Sys_UserDefaultColumns (TableId,UserId,ColumnId,Sequence) values ('T1','U1','c',1) \r\n" +
            " insert into Sys_UserDefaultColumns (TableId,UserId,ColumnId,Sequence) values ('T1','U1','gone',2) \r\n" +
            " insert into Sys_UserDefaultColumns (TableId,UserId,ColumnId,Sequence) values ('T1','U1','A',3) \r\n" +
            " insert into Sys_UserDefaultColumns (TableId,UserId,ColumnId,Sequence) values ('T1','U2','B',1)"));
        // Expected C,A: 'c' matches C regardless of case, 'gone' is dropped, U2's row is ignored,
        // and order follows the saved Sequence. C appears even though its IsVisable is 0.
        Assert.Equal("C,A", loTable.GetUserDefaultCols(loSession));
        Assert.Equal("Note,Key", loTable.GetUserDefaultColNames(loSession));
        Assert.Equal("30,10", loTable.GetUserDefaultColWidths(loSession));
        Assert.Equal(new[] { "C", "A" }, loTable.GetUserAvaiColumnList(loSession).Select(c => c.ColumnId));
        loConn.Close();
    }
}
