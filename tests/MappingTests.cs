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
        Assert.Equal("S01", loMapping.GetSpecialsMappingCode(" 猪肉 ", "3", "SpecialsCode"));
        Assert.Equal("", loMapping.GetSpecialsMappingCode("猪肉", "4", "SpecialsCode"));
        CheckProjectTypeMapping_info loType = loMapping.GetCheckTypeMapping("11");
        Assert.Equal("7", loType.CheckItemId);
        Assert.Equal("L1", loType.szCheckItemTypeLittleCode);
        Assert.Equal("G1", loType.szCheckItemTypeGreatCode);
        Assert.Equal("盐酸克伦特罗", loType.szCheckItemTypeContent);
        Assert.Null(loMapping.GetCheckTypeMapping("99"));

        Assert.True(loConn.ExecuteSql("insert into v_ySpecials_Mapping values ('牛肉','3','S02')"));
        Assert.Equal("", loMapping.GetSpecialsMappingCode("牛肉", "3", "SpecialsCode"));
        loMapping.Refresh();
        Assert.Equal("S02", loMapping.GetSpecialsMappingCode("牛肉", "3", "SpecialsCode"));
        loConn.Close();
    }
}
