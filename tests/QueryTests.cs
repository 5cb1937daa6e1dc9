/*
 * Finds every rsQuery subclass in the assembly and checks that each declared property reads its
 * column from the current row with the right type. Each class gets a two-row SELECT of literals
 * with one column per property. Expected gives every row and column its own value, and Literal
 * writes that value as SQL text. Failures are collected across classes and reported together.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using SysBaseLibs;
using SysDataLibs.TableClass;
using Xunit;

public class QueryTests
{
    // the one property that reads a column of another name
    private static readonly Dictionary<string, string> Columns = new Dictionary<string, string> { { "CheckItmeId", "CheckItemId" } };

    [Fact]
    public void EveryQueryClassReadsTheRowsOfAQueryTyped()
    {
        DBConnSql loConn = TestDb.Fresh();
        List<string> laFailures = new List<string>();
        List<Type> laTypes = typeof(SysRegisters_Qry).Assembly.GetTypes().Where(t => t.IsSubclassOf(typeof(rsQuery))).ToList();
        // The count is pinned, so adding or removing a query class means changing 55.
        Assert.Equal(55, laTypes.Count);
        foreach (Type loType in laTypes)
        {
            List<PropertyInfo> laProps = loType.GetProperties(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly).ToList();
            // two rows of literals, one column a property, each row its own values
            string lcSql = string.Join(" union all ", new[] { 1, 2 }.Select(r => "select " + string.Join(",",
                laProps.Select((p, i) => Literal(p.PropertyType, r, i) + " as " + (Columns.ContainsKey(p.Name) ? Columns[p.Name] : p.Name)))));
            rsQuery loQuery = (rsQuery)Activator.CreateInstance(loType);
            // SetData stands on the first row; MoveNext at the end of each pass moves to the
            // second.
            loQuery.SetData(loConn.OpenDataTable(lcSql));
            try
            {
                Assert.Equal(2, loQuery.RecCount);
                for (int liRow = 1; liRow <= 2; liRow++)
                {
                    for (int i = 0; i < laProps.Count; i++)
                        Assert.True(Expected(laProps[i].PropertyType, liRow, i).Equals(laProps[i].GetValue(loQuery)), laProps[i].Name);
                    loQuery.MoveNext();
                }
            }
            catch (Exception e) { laFailures.Add(loType.Name + ": " + e.Message); }
        }
        loConn.Close();
        Assert.True(laFailures.Count == 0, string.Join("\n", laFailures));
    }

    private static string Literal(Type poType, int piRow, int piColumn)
    {
        object loValue = Expected(poType, piRow, piColumn);
        if (poType == typeof(string)) return "'" + loValue + "'";
        if (poType == typeof(DateTime)) return "'" + ((DateTime)loValue).ToString("yyyy-MM-dd") + "'";
        // True is written as 'Y' and false as 0, so both the text path and the number path of
        // ObjToBool are exercised.
        if (poType == typeof(bool)) return (bool)loValue ? "'Y'" : "0";
        return Convert.ToString(loValue, System.Globalization.CultureInfo.InvariantCulture);
    }

    private static object Expected(Type poType, int piRow, int piColumn)
    {
        if (poType == typeof(string)) return "r" + piRow + "c" + piColumn;
        // Month is the row and the day is column % 28 + 1, which is valid in every month: column
        // 30 gives day 3.
        if (poType == typeof(DateTime)) return new DateTime(2026, piRow, piColumn % 28 + 1);
        if (poType == typeof(bool)) return piRow == 1;
        // Row 2, column 3 gives 203.5.
        if (poType == typeof(decimal)) return piRow * 100 + piColumn + 0.5m;
        if (poType == typeof(long)) return (long)(piRow * 100 + piColumn);
        return piRow * 100 + piColumn;
    }
}
