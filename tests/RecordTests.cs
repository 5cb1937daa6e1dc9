using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Xml.Linq;
using SysBaseLibs;
using SysDataLibs.TableClass;
using Xunit;

public class RecordTests
{
    [Fact]
    public void EveryRecordClassStoresLoadsUpdatesAndDeletesItsRow()
    {
        DBConnSql loConn = TestDb.Fresh();
        List<string> laFailures = new List<string>();
        List<Type> laTypes = typeof(SysRegisters_info).Assembly.GetTypes()
            .Where(t => t.Name.EndsWith("_info") && t.GetProperty("DataXMLNode") != null).ToList();
        // The count is pinned at 42 record classes.
        Assert.Equal(42, laTypes.Count);
        foreach (Type loType in laTypes)
        {
            // Each class runs in its own try, so one failure does not stop the rest; all failures
            // are reported at the end.
            try { RunRecord(loType, loConn); }
            catch (Exception e) { laFailures.Add(loType.Name + ": " + e.Message); }
        }
        loConn.Close();
        Assert.True(laFailures.Count == 0, string.Join("\n", laFailures));
    }

    [Fact]
    public void KeyConstructorLoadsOnlyWhenExactlyOneRowMatches()
    {
        DBConnSql loConn = TestDb.Fresh();
        GroupHasMarket_info loLink = new GroupHasMarket_info();
        loLink.GroupID = "G1";
        loLink.MarketID = "M1";
        Assert.True(loConn.ExecuteSql(loLink.InsertSql()));
        // One matching row loads. A blank key or a key with no row leaves GroupID empty.
        Assert.Equal("G1", new GroupHasMarket_info("G1", "M1", loConn).GroupID);
        Assert.Equal("", new GroupHasMarket_info(" ", "M1", loConn).GroupID);
        Assert.Equal("", new GroupHasMarket_info("G1", "M2", loConn).GroupID);
        // A second identical row means two rows match, and then nothing is loaded.
        Assert.True(loConn.ExecuteSql(loLink.InsertSql()));
        Assert.Equal("", new GroupHasMarket_info("G1", "M1", loConn).GroupID);
        loConn.Close();
    }

    [Fact]
    public void NumberHelpersWriteNumbersBareAndOtherTextAsTheirClassSays()
    {
        // ID " 42 " is written quoted with its spaces kept. The text "null" is written bare as
        // null, and a quote inside text is doubled.
        MajorGoodsLog_info loLog = new MajorGoodsLog_info { ID = " 42 ", SellerID = "null", SupplierID = "x'y" };
        Assert.EndsWith("ID=' 42 '", loLog.DeleteSql());
        Assert.Contains(",SellerID=null,", loLog.UpdateSql());
        Assert.Contains(",SupplierID='x''y',", loLog.UpdateSql());
        // IsLock " 1.50 " is written trimmed and bare, while a VoitureID that is not a number
        // becomes NULL in the delete.
        Voiture_info loVoiture = new Voiture_info { VoitureID = "abc", IsLock = " 1.50 " };
        Assert.Contains("IsLock=1.50,", loVoiture.UpdateSql());
        Assert.EndsWith("VoitureID=NULL", loVoiture.DeleteSql().Trim());
    }

    [Fact]
    public void BlankNumbersAndDatesAreStoredAsNullAndKeysFindOnlyTheirOwnRow()
    {
        DBConnSql loConn = TestDb.Fresh();
        // Default records must insert, and their blank numbers and dates must be stored as NULL,
        // as the checks on Score01, SellerID and StockTime show.
        foreach (string lcSql in new[] { new SellerCreditExamine_info().InsertSql(), new SellerCredits_info().InsertSql(),
            new viewGoodsRecall_info().InsertSql(), new viewGoodsRecallLog_info().InsertSql(), new ViewMajorGoods_info().InsertSql(),
            new ViewMajorGoodsLog_info().InsertSql(), new vwMarketAndSellerWrnt_info().InsertSql(), new BulletinInfo_info().InsertSql(), new MajorGoodsLog_info { MajorGoodsTypeID = "1" }.InsertSql() })
            Assert.True(loConn.ExecuteSql(lcSql), lcSql);
        Assert.Equal(DBNull.Value, loConn.OpenDataTable("select Score01 from SellerCreditExamine").Rows[0][0]);
        DataRow loBlank = loConn.OpenDataTable("select SellerID,StockTime from MajorGoodsLog").Rows[0];
        Assert.Equal(new object[] { DBNull.Value, DBNull.Value }, loBlank.ItemArray);

        // a text key that looks like a number
        Assert.True(loConn.ExecuteSql("insert into MajorGoodsLog (ID,MajorGoodsTypeID) values ('007',1) \r\n insert into MajorGoodsLog (ID,MajorGoodsTypeID) values ('abc',1)"));
        // Update and delete of '007' must hit only that row: the 'abc' row keeps type 1, and the
        // zeros of '007' are kept.
        MajorGoodsLog_info loLog = new MajorGoodsLog_info { ID = "007", MajorGoodsTypeID = "2" };
        Assert.True(loConn.ExecuteSql(loLog.UpdateSql()));
        Assert.Equal("2", new MajorGoodsLog_info("007", loConn).MajorGoodsTypeID);
        Assert.True(loConn.ExecuteSql(loLog.DeleteSql()));
        Assert.Equal("", new MajorGoodsLog_info("007", loConn).ID);
        Assert.Equal("1", new MajorGoodsLog_info("abc", loConn).MajorGoodsTypeID);

        // Update and delete by ChartTypeID 1 leave the Bar row untouched.
        ChartType_info loPie = new ChartType_info { ChartTypeID = "1", Description = "Pie" };
        Assert.True(loConn.ExecuteSql(loPie.InsertSql() + " \r\n " + new ChartType_info { ChartTypeID = "2", Description = "Bar" }.InsertSql()));
        loPie.Description = "Round";
        Assert.True(loConn.ExecuteSql(loPie.UpdateSql()));
        Assert.Equal("Round,Bar", Column(loConn, "select Description from ChartType order by ChartTypeID"));
        Assert.True(loConn.ExecuteSql(loPie.DeleteSql()));
        Assert.Equal("Bar", Column(loConn, "select Description from ChartType"));

        Assert.True(loConn.ExecuteSql(new SellerCredits_info { Remark = "B", SellerId = "5" }.InsertSql()));
        // Loaded from its DataRow, the record carries its generated SellerCreditId, so its update
        // and delete reach only that row.
        SellerCredits_info loCredit = new SellerCredits_info(loConn.OpenDataTable("select * from SellerCredits where Remark='B'").Rows[0]);
        loCredit.Remark = "C";
        Assert.True(loConn.ExecuteSql(loCredit.UpdateSql()));
        // The leading empty item is the blank SellerCredits row inserted earlier, which sorts
        // first.
        Assert.Equal(",C", Column(loConn, "select Remark from SellerCredits order by SellerCreditId"));
        Assert.True(loConn.ExecuteSql(loCredit.DeleteSql()));
        Assert.Equal("", Column(loConn, "select Remark from SellerCredits"));
        loConn.Close();
    }

    private static string Column(DBConnSql poConn, string pcSql)
    {
        // Joins the first column of every row with commas; no rows give "".
        return string.Join(",", poConn.OpenDataTable(pcSql).Rows.Cast<DataRow>().Select(r => UtilStr.StrFromObj(r[0])));
    }

    [Fact]
    public void RegistrationKeepsThePasswordEncryptedAndTakesTheGroupFromTheSystem()
    {
        DBConnSql loConn = TestDb.Fresh();
        // The stored password must differ from the plain text, and the key constructor must give
        // it back decrypted.
        SysRegisters_info loReg = new SysRegisters_info { RegisterID = "R1", Password = "secret", SystemID = "Farmer" };
        Assert.True(loConn.ExecuteSql(loReg.InsertSql()));
        string lcStored = loConn.OpenQuery("select Password from SysRegisters").GetString("Password");
        Assert.NotEqual("secret", lcStored);
        Assert.Equal("secret", new SysRegisters_info("R1", loConn).Password);
        // GroupID follows SystemID: Farmer gives FarmerG and Other gives ViewG.
        Assert.Equal("FarmerG", loReg.GroupID);
        loReg.SystemID = "Other";
        Assert.Equal("ViewG", loReg.GroupID);
        loConn.Close();
    }

    private static void RunRecord(Type poType, DBConnSql poConn)
    {
        object loRecord = Activator.CreateInstance(poType);
        // The table name is the word after "insert into" in InsertSql.
        string lcTable = Regex.Match(Sql(loRecord, "InsertSql"), @"insert\s+into\s+(\w+)", RegexOptions.IgnoreCase).Groups[1].Value;
        // table_info returns one row per column, with its name, declared type and pk position.
        DataTable loColumns = poConn.OpenDataTable("pragma table_info(" + lcTable + ")");
        Assert.True(loColumns.Rows.Count > 0, "no table " + lcTable);
        // Properties are keyed by upper-case name, so they match columns regardless of case.
        Dictionary<string, PropertyInfo> loProps = poType.GetProperties()
            .Where(p => p.PropertyType == typeof(string) && p.CanWrite).ToDictionary(p => p.Name.ToUpper());
        // The key constructor is the first constructor whose last parameter is a DBConnSql. Its
        // string parameters name the key properties once their two-letter prefix is dropped, so
        // pcGroupID becomes GROUPID.
        ConstructorInfo loKeyCtor = poType.GetConstructors().FirstOrDefault(c => c.GetParameters().Length > 0 && c.GetParameters().Last().ParameterType == typeof(DBConnSql));
        List<string> laKeys = loKeyCtor == null ? new List<string>() :
            loKeyCtor.GetParameters().Where(p => p.ParameterType == typeof(string)).Select(p => p.Name.Substring(2).ToUpper()).ToList();

        // insert, then read the row back through CreateTableInfo and DataXMLNode
        SetValues(loRecord, loProps, loColumns, 1, new List<string>());
        string lcSql = Sql(loRecord, "InsertSql");
        Assert.True(poConn.ExecuteSql(lcSql), lcSql);
        // The rowid locates the row from here on.
        long lnRowId = Convert.ToInt64(poConn.OpenDataTable("select last_insert_rowid()").Rows[0][0]);
        // Separates the column list from the values. SplitList keeps commas that sit inside quotes
        // or function brackets within one value.
        Match loInsert = Regex.Match(lcSql, @"\(([^)]*)\)\s*values\s*\((.*)\)\s*$", RegexOptions.IgnoreCase | RegexOptions.Singleline);
        List<string> laCols = loInsert.Groups[1].Value.Split(',').Select(c => c.Trim()).ToList();
        List<string> laValues = SplitList(loInsert.Groups[2].Value);
        Assert.True(laCols.Count == laValues.Count, "insert columns and values out of step: " + lcSql);
        object loLoaded = CheckRow(poType, poConn, lcTable, lnRowId, loProps, loColumns, laCols.Zip(laValues, Tuple.Create), loRecord);
        // DataXMLNode must have a child for every string property, named as the property without
        // regard to case and holding its value.
        XElement loXml = XElement.Parse(((rsXmlNode)poType.GetProperty("DataXMLNode").GetValue(loLoaded)).ToString());
        foreach (PropertyInfo loProp in loProps.Values)
        {
            XElement loNode = loXml.Elements().FirstOrDefault(e => e.Name.LocalName.Equals(loProp.Name, StringComparison.OrdinalIgnoreCase));
            Assert.True(loNode != null && loNode.Value == (string)loProp.GetValue(loLoaded), "DataXMLNode " + loProp.Name);
        }

        // the key constructor loads the same record
        if (loKeyCtor != null)
        {
            // Key values come from the loaded record in parameter order, with the connection last.
            object loByKey = loKeyCtor.Invoke(laKeys.Select(k => loProps[k].GetValue(loLoaded)).Concat(new object[] { poConn }).ToArray());
            foreach (PropertyInfo loProp in loProps.Values)
                Assert.True((string)loProp.GetValue(loByKey) == (string)loProp.GetValue(loLoaded), "key constructor " + loProp.Name);
        }

        // every update builder sets the columns it names to the new values
        SetValues(loLoaded, loProps, loColumns, 2, laKeys.Concat(loColumns.Rows.Cast<DataRow>()
            .Where(r => Convert.ToInt64(r["pk"]) > 0).Select(r => ((string)r["name"]).ToUpper())).ToList());
        // Every parameterless method named Update...Sql is tried.
        foreach (MethodInfo loMethod in poType.GetMethods().Where(m => Regex.IsMatch(m.Name, @"^Update\w*Sql$") && m.GetParameters().Length == 0))
        {
            lcSql = WithCondition(Sql(loLoaded, loMethod.Name), lnRowId);
            string lcSet = Regex.Match(lcSql, @"\bset\b(.*?)\bwhere\b", RegexOptions.IgnoreCase | RegexOptions.Singleline).Groups[1].Value;
            if (lcSet.Trim().Length == 0) continue;    // only key columns: nothing to set
            Assert.True(poConn.ExecuteSql(lcSql), lcSql);
            // Each column=value pair of the SET clause is checked like the insert pairs.
            CheckRow(poType, poConn, lcTable, lnRowId, loProps, loColumns,
                SplitList(lcSet).Select(s => Tuple.Create(s.Substring(0, s.IndexOf('=')).Trim(), s.Substring(s.IndexOf('=') + 1).Trim())), loLoaded);
        }

        // delete removes the row
        lcSql = WithCondition(Sql(loLoaded, "DeleteSql"), lnRowId);
        Assert.True(poConn.ExecuteSql(lcSql), lcSql);
        Assert.Equal(0, poConn.OpenDataTable("select * from " + lcTable + " where rowid=" + lnRowId).Rows.Count);
    }

    /// <summary>
    /// Loads the row through the DataRow constructor, checks that it carries every column, and
    /// that each column the SQL wrote from a property holds that property's value.
    /// </summary>
    private static object CheckRow(Type poType, DBConnSql poConn, string pcTable, long pnRowId, Dictionary<string, PropertyInfo> poProps,
        DataTable poColumns, IEnumerable<Tuple<string, string>> paPairs, object poSource)
    {
        DataRow loRow = poConn.OpenDataTable("select * from " + pcTable + " where rowid=" + pnRowId).Rows[0];
        // Loads through the constructor that takes a DataRow.
        object loLoaded = Activator.CreateInstance(poType, loRow);
        foreach (DataRow loColumn in poColumns.Rows)
        {
            string lcColumn = (string)loColumn["name"];
            Assert.True(poProps.ContainsKey(lcColumn.ToUpper()), "no property for column " + lcColumn);
            string lcStored = UtilStr.StrFromObj(loRow[lcColumn]);
            string lcRead = (string)poProps[lcColumn.ToUpper()].GetValue(loLoaded);
            // A stored value can be cipher text, such as a password, so the decrypted stored value
            // also counts as a match.
            Assert.True(lcRead == lcStored || lcRead == SysSecLibs.SysSecurity.Decrypt(lcStored), "CreateTableInfo " + lcColumn);
        }
        foreach (Tuple<string, string> loPair in paPairs)
        {
            // Quotes are trimmed off. Values are distinct for each column and round, so a value
            // found in a property names the one property it came from. Values that no property
            // holds, such as NULL, are skipped.
            string lcValue = loPair.Item2.Trim('\'');
            PropertyInfo loFrom = poProps.Values.FirstOrDefault(p => (string)p.GetValue(poSource) == lcValue);
            if (loFrom == null) continue;
            // This catches a builder that writes one property's value into another property's
            // column.
            Assert.True(loFrom.Name.Equals(loPair.Item1, StringComparison.OrdinalIgnoreCase), "column " + loPair.Item1 + " gets the value of " + loFrom.Name);
            Assert.True(UtilStr.StrFromObj(loRow[loPair.Item1]) == lcValue, "column " + loPair.Item1 + " holds " + loRow[loPair.Item1]);
        }
        return loLoaded;
    }

    /// <summary>
    /// A number for a numeric column and a text naming the column otherwise, distinct for each
    /// column and round; the key properties keep their values.
    /// </summary>
    private static void SetValues(object poRecord, Dictionary<string, PropertyInfo> poProps, DataTable poColumns, int piRound, List<string> paKeep)
    {
        for (int i = 0; i < poColumns.Rows.Count; i++)
        {
            // Only the exact type TEXT gets text such as "r1NAME". Every other type gets round*100
            // + column index, so round 2, column 3 gives "203".
            string lcColumn = ((string)poColumns.Rows[i]["name"]).ToUpper();
            string lcType = (string)poColumns.Rows[i]["type"];
            if (!poProps.ContainsKey(lcColumn) || paKeep.Contains(lcColumn)) continue;
            poProps[lcColumn].SetValue(poRecord, lcType == "TEXT" ? "r" + piRound + lcColumn : (piRound * 100 + i).ToString());
        }
    }

    private static string Sql(object poRecord, string pcMethod)
    {
        return (string)poRecord.GetType().GetMethod(pcMethod, Type.EmptyTypes).Invoke(poRecord, null);
    }

    /// <summary>
    /// SQL that ends in "where" is completed by its caller; here with the row's id.
    /// </summary>
    private static string WithCondition(string pcSql, long pnRowId)
    {
        // A delete ending in "WHERE" gets " rowid=5" appended for row 5; any other SQL is left as
        // it is.
        return Regex.IsMatch(pcSql, @"where\s*$", RegexOptions.IgnoreCase) ? pcSql + " rowid=" + pnRowId : pcSql;
    }

    /// <summary>
    /// Splits on the commas that stand outside quotes and brackets.
    /// </summary>
    private static List<string> SplitList(string pcList)
    {
        // "a,'b,c',f(1,2)" splits into a, 'b,c' and f(1,2). A doubled quote toggles twice, so the
        // quoted state stays right.
        List<string> laItems = new List<string>();
        int liDepth = 0, liStart = 0;
        bool lbQuoted = false;
        for (int i = 0; i < pcList.Length; i++)
        {
            char lcChar = pcList[i];
            if (lcChar == '\'') lbQuoted = !lbQuoted;
            else if (!lbQuoted && lcChar == '(') liDepth++;
            else if (!lbQuoted && lcChar == ')') liDepth--;
            else if (!lbQuoted && liDepth == 0 && lcChar == ',')
            {
                laItems.Add(pcList.Substring(liStart, i - liStart).Trim());
                liStart = i + 1;
            }
        }
        // The item after the last comma is added here, so empty input gives one empty item.
        laItems.Add(pcList.Substring(liStart).Trim());
        return laItems;
    }
}
