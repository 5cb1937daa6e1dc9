/*
 * Checks TransFrame, which turns a stored value into display text. It either looks the value up in
 * another table through CreatQuery or, in Format mode, formats it by DataType, TransCode and
 * DotNum. Expected values are built with the current culture, so the checks hold in any culture.
 */
using System;
using SysBaseLibs;
using SysDataLibs;
using Xunit;

public class DisplayTests
{
    [Fact]
    public void TransLooksTheValueUpInTheLookupTable()
    {
        DBConnSql loConn = TestDb.Fresh();
        // The field name has spaces around it. Values are looked up in BulletinType by
        // BulletinTypeID, and Names is shown.
        TransFrame loFrame = new TransFrame(" BulletinTypeID ", "BulletinType", "BulletinTypeID", "Names");
        Assert.False(loFrame.CreatQuery(loConn));    // an empty lookup table
        Assert.True(loConn.ExecuteSql("insert into BulletinType values ('1','通知') \r\n insert into BulletinType values ('2','公告')"));
        Assert.True(loFrame.CreatQuery(loConn));
        Assert.Equal("公告", loFrame.GetDisplayValue("2"));
        // A code with no match in the lookup table shows "--".
        Assert.Equal("--", loFrame.GetDisplayValue("3"));
        loConn.Close();
    }

    [Fact]
    public void FormatShowsDatesNumbersAndMoney()
    {
        TransFrame loFrame = new TransFrame("UpdateTime");
        loFrame.DataTransType = DataTransType.Format;
        // In Format mode, CreatQuery with no connection is expected to return false.
        Assert.False(loFrame.CreatQuery(null));
        loFrame.DataType = mDataType.DateTime;
        Assert.Equal(new DateTime(2026, 12, 1).ToString("d"), loFrame.GetDisplayValue("2026-12-01 08:30:00"));
        // TransCode supplies a custom date pattern in place of the short date.
        loFrame.TransCode = "yyyy年MM月";
        Assert.Equal("2026年12月", loFrame.GetDisplayValue("2026-12-01"));
        loFrame.DataType = mDataType.Double;
        loFrame.DotNum = 2;
        // DotNum 2 rounds 3.14159 to 3.14.
        Assert.Equal(3.14.ToString(), loFrame.GetDisplayValue("3.14159"));
        loFrame.DataType = mDataType.Currency;
        Assert.Equal(12.5.ToString("C"), loFrame.GetDisplayValue("12.5"));
    }
}
