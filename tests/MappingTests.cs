/*
 * Checks YtDataMappingObj, which maps special names and check-project types to another system's
 * codes. Specials come from v_ySpecials_Mapping. A check-project type reaches
 * CheckProjectTypeMapping through its CheckItemId. The first test covers lookups and the values
 * kept until Refresh. The second sends simultaneous first lookups of one type from several
 * threads.
 */
using System;
using System.Linq;
using System.Threading;
using SysBaseLibs;
using SysDataLibs;
using SysDataLibs.TableClass;
using Xunit;

public class MappingTests
{
    [Fact]
    public void SpecialsAndCheckTypesMapToTheOtherSystemsCodes()
    {
        DBConnSql loConn = TestDb.Fresh();
        Assert.True(loConn.ExecuteSql("insert into v_ySpecials_Mapping values ('猪肉','3','S01') \r\n" +
            " insert into CheckProjectType (CheckProjectTypeID,CheckItemId,Name) values (11,7,'瘦肉精') \r\n" +
            " insert into CheckProjectTypeMapping values ('M1','7','盐酸克伦特罗','G1','L1')"));
        YtDataMappingObj loMapping = new YtDataMappingObj();
        // The name is trimmed, and the second argument must match as well, so "4" gives "".
        Assert.Equal("S01", loMapping.GetSpecialsMappingCode(" 猪肉 ", "3", "SpecialsCode"));
        Assert.Equal("", loMapping.GetSpecialsMappingCode("猪肉", "4", "SpecialsCode"));
        // Type 11 has CheckItemId 7, which leads to the mapping row with codes G1 and L1.
        CheckProjectTypeMapping_info loType = loMapping.GetCheckTypeMapping("11");
        Assert.Equal("7", loType.CheckItemId);
        Assert.Equal("L1", loType.szCheckItemTypeLittleCode);
        Assert.Equal("G1", loType.szCheckItemTypeGreatCode);
        Assert.Equal("盐酸克伦特罗", loType.szCheckItemTypeContent);
        Assert.Null(loMapping.GetCheckTypeMapping("99"));

        Assert.True(loConn.ExecuteSql("insert into v_ySpecials_Mapping values ('牛肉','3','S02')"));
        // A row inserted after the first lookup stays unseen ("") until Refresh reloads the
        // mapping.
        Assert.Equal("", loMapping.GetSpecialsMappingCode("牛肉", "3", "SpecialsCode"));
        loMapping.Refresh();
        Assert.Equal("S02", loMapping.GetSpecialsMappingCode("牛肉", "3", "SpecialsCode"));
        loConn.Close();
    }

    [Fact]
    public void RequestsAtOnceForAnUncachedCheckTypeAllGetItsMapping()
    {
        DBConnSql loConn = TestDb.Fresh();
        Assert.True(loConn.ExecuteSql("insert into CheckProjectType (CheckProjectTypeID,CheckItemId,Name) values (12,8,'孔雀石绿') \r\n" +
            " insert into CheckProjectType (CheckProjectTypeID,CheckItemId,Name) values (13,8,'孔雀石绿') \r\n" +
            " insert into CheckProjectType (CheckProjectTypeID,CheckItemId,Name) values (14,8,'孔雀石绿') \r\n" +
            " insert into CheckProjectTypeMapping values ('M2','8','孔雀石绿','G2','L2')"));
        // Eight mapping objects, one for each thread.
        YtDataMappingObj[] laMappings = Enumerable.Range(0, 8).Select(i => new YtDataMappingObj()).ToArray();
        foreach (string lcId in new[] { "12", "13", "14" })
        {
            string[] laCodes = new string[laMappings.Length];
            // The Barrier releases all eight threads together, so every thread asks for the same
            // not-yet-seen type at once. Each of the ids 12, 13 and 14 is new, which gives three
            // such rounds.
            Barrier loStart = new Barrier(laMappings.Length);
            Thread[] laThreads = Enumerable.Range(0, laMappings.Length).Select(i => new Thread(() =>
            {
                loStart.SignalAndWait();
                // An exception's message is stored in place of the code, so it shows up in the
                // assertion instead of ending the thread.
                try { laCodes[i] = laMappings[i].GetCheckTypeMapping(lcId).szCheckItemTypeLittleCode; }
                catch (Exception e) { laCodes[i] = e.Message; }
            })).ToArray();
            foreach (Thread loThread in laThreads) loThread.Start();
            foreach (Thread loThread in laThreads) loThread.Join();
            Assert.All(laCodes, c => Assert.Equal("L2", c));
        }
        loConn.Close();
    }
}
