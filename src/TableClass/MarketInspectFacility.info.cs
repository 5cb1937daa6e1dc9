/*
 * Holds one MarketInspectFacility record as strings: three parallel groups of Inspector1 to
 * Inspector3 columns, plus a count, a facility text, a market ID and a room size. A record starts
 * empty, is copied from a DataRow, or is loaded by ID through DBConnSql; the DataRow and key
 * constructors both end in CreateTableInfo. Callers can edit the properties and then ask for
 * InsertSql, UpdateSql or DeleteSql, which build statement text from the current fields.
 * DataXMLNode exports the same fields as an XML element. The type of each column in the SQL text
 * is fixed by which helper, SqlNumber or SqlText, wraps it.
 */
using System;
using System.Data;
using System.Globalization;
using System.Web;
using System.Security.Cryptography;
using System.Xml.Serialization;
using System.Web.Script.Serialization;
using Newtonsoft.Json;

using SysBaseLibs;
using SysSecLibs;

namespace SysDataLibs.TableClass
{
	#region MarketInspectFacility_info
	/// <summary>
	/// 市场检查设施表信息类
	/// </summary>
	public class MarketInspectFacility_info: ITableInfo
	{
        #region 属性
        /// <summary>
        /// ID is the key that the lookup constructor, UpdateSql and DeleteSql all use. It never
        /// appears among the columns written by an insert.
        /// </summary>
        public const string cID = "ID";
        private string _ID = "";
        public string ID
        {
            get { return _ID; }
            set { _ID = value; }
        }
        /// <summary>
        /// The five Inspector1 columns are repeated below with the same suffixes for Inspector2 and
        /// Inspector3. In the SQL text, Age and DegreeTypeID are numeric, while Gender, Name and
        /// Tel are quoted text.
        /// </summary>
        public const string cInspector1Age = "Inspector1Age";
        private string _Inspector1Age = "";
        public string Inspector1Age
        {
            get { return _Inspector1Age; }
            set { _Inspector1Age = value; }
        }
        public const string cInspector1DegreeTypeID = "Inspector1DegreeTypeID";
        private string _Inspector1DegreeTypeID = "";
        public string Inspector1DegreeTypeID
        {
            get { return _Inspector1DegreeTypeID; }
            set { _Inspector1DegreeTypeID = value; }
        }
        public const string cInspector1Gender = "Inspector1Gender";
        private string _Inspector1Gender = "";
        public string Inspector1Gender
        {
            get { return _Inspector1Gender; }
            set { _Inspector1Gender = value; }
        }
        public const string cInspector1Name = "Inspector1Name";
        private string _Inspector1Name = "";
        public string Inspector1Name
        {
            get { return _Inspector1Name; }
            set { _Inspector1Name = value; }
        }
        public const string cInspector1Tel = "Inspector1Tel";
        private string _Inspector1Tel = "";
        public string Inspector1Tel
        {
            get { return _Inspector1Tel; }
            set { _Inspector1Tel = value; }
        }
        public const string cInspector2Age = "Inspector2Age";
        private string _Inspector2Age = "";
        public string Inspector2Age
        {
            get { return _Inspector2Age; }
            set { _Inspector2Age = value; }
        }
        public const string cInspector2DegreeTypeID = "Inspector2DegreeTypeID";
        private string _Inspector2DegreeTypeID = "";
        public string Inspector2DegreeTypeID
        {
            get { return _Inspector2DegreeTypeID; }
            set { _Inspector2DegreeTypeID = value; }
        }
        public const string cInspector2Gender = "Inspector2Gender";
        private string _Inspector2Gender = "";
        public string Inspector2Gender
        {
            get { return _Inspector2Gender; }
            set { _Inspector2Gender = value; }
        }
        public const string cInspector2Name = "Inspector2Name";
        private string _Inspector2Name = "";
        public string Inspector2Name
        {
            get { return _Inspector2Name; }
            set { _Inspector2Name = value; }
        }
        public const string cInspector2Tel = "Inspector2Tel";
        private string _Inspector2Tel = "";
        public string Inspector2Tel
        {
            get { return _Inspector2Tel; }
            set { _Inspector2Tel = value; }
        }
        public const string cInspector3Age = "Inspector3Age";
        private string _Inspector3Age = "";
        public string Inspector3Age
        {
            get { return _Inspector3Age; }
            set { _Inspector3Age = value; }
        }
        public const string cInspector3DegreeTypeID = "Inspector3DegreeTypeID";
        private string _Inspector3DegreeTypeID = "";
        public string Inspector3DegreeTypeID
        {
            get { return _Inspector3DegreeTypeID; }
            set { _Inspector3DegreeTypeID = value; }
        }
        public const string cInspector3Gender = "Inspector3Gender";
        private string _Inspector3Gender = "";
        public string Inspector3Gender
        {
            get { return _Inspector3Gender; }
            set { _Inspector3Gender = value; }
        }
        public const string cInspector3Name = "Inspector3Name";
        private string _Inspector3Name = "";
        public string Inspector3Name
        {
            get { return _Inspector3Name; }
            set { _Inspector3Name = value; }
        }
        public const string cInspector3Tel = "Inspector3Tel";
        private string _Inspector3Tel = "";
        public string Inspector3Tel
        {
            get { return _Inspector3Tel; }
            set { _Inspector3Tel = value; }
        }
        /// <summary>
        /// InspectorCount is a separate column that no code here computes or checks against how
        /// many of the three inspector groups are filled.
        /// </summary>
        public const string cInspectorCount = "InspectorCount";
        private string _InspectorCount = "";
        public string InspectorCount
        {
            get { return _InspectorCount; }
            set { _InspectorCount = value; }
        }
        public const string cInspectorFacility = "InspectorFacility";
        private string _InspectorFacility = "";
        public string InspectorFacility
        {
            get { return _InspectorFacility; }
            set { _InspectorFacility = value; }
        }
        public const string cMarketID = "MarketID";
        private string _MarketID = "";
        public string MarketID
        {
            get { return _MarketID; }
            set { _MarketID = value; }
        }
        /// <summary>
        /// RoomSize is written through SqlNumber, so "12.5" goes out as 12.5. A value such as
        /// "12,5" fails to parse and goes out as the quoted text '12,5'.
        /// </summary>
        public const string cRoomSize = "RoomSize";
        private string _RoomSize = "";
        public string RoomSize
        {
            get { return _RoomSize; }
            set { _RoomSize = value; }
        }

        #endregion

        #region 构造
        /// <summary>
        /// 空信息类
        /// </summary>
        public MarketInspectFacility_info(){}

        /// <summary>
        /// 类信息构造
        /// </summary>
        public MarketInspectFacility_info(DataRow poRow)
        {
            // Delegates to CreateTableInfo, so both constructors that take a row share one
            // mapping.
            CreateTableInfo(poRow);
        }

        /// <summary>
        /// 按数据行创建信息
        /// </summary>
        public void CreateTableInfo(DataRow poRow)
        {
             // Reads all twenty columns by their name constants. The DataRow indexer throws if any
             // one is missing, so a partial select cannot be used here. Every field is replaced,
             // so calling this on a filled object overwrites it completely.
             _ID = UtilStr.StrFromObj(poRow[cID]);
             _Inspector1Age = UtilStr.StrFromObj(poRow[cInspector1Age]);
             _Inspector1DegreeTypeID = UtilStr.StrFromObj(poRow[cInspector1DegreeTypeID]);
             _Inspector1Gender = UtilStr.StrFromObj(poRow[cInspector1Gender]);
             _Inspector1Name = UtilStr.StrFromObj(poRow[cInspector1Name]);
             _Inspector1Tel = UtilStr.StrFromObj(poRow[cInspector1Tel]);
             _Inspector2Age = UtilStr.StrFromObj(poRow[cInspector2Age]);
             _Inspector2DegreeTypeID = UtilStr.StrFromObj(poRow[cInspector2DegreeTypeID]);
             _Inspector2Gender = UtilStr.StrFromObj(poRow[cInspector2Gender]);
             _Inspector2Name = UtilStr.StrFromObj(poRow[cInspector2Name]);
             _Inspector2Tel = UtilStr.StrFromObj(poRow[cInspector2Tel]);
             _Inspector3Age = UtilStr.StrFromObj(poRow[cInspector3Age]);
             _Inspector3DegreeTypeID = UtilStr.StrFromObj(poRow[cInspector3DegreeTypeID]);
             _Inspector3Gender = UtilStr.StrFromObj(poRow[cInspector3Gender]);
             _Inspector3Name = UtilStr.StrFromObj(poRow[cInspector3Name]);
             _Inspector3Tel = UtilStr.StrFromObj(poRow[cInspector3Tel]);
             _InspectorCount = UtilStr.StrFromObj(poRow[cInspectorCount]);
             _InspectorFacility = UtilStr.StrFromObj(poRow[cInspectorFacility]);
             _MarketID = UtilStr.StrFromObj(poRow[cMarketID]);
             _RoomSize = UtilStr.StrFromObj(poRow[cRoomSize]);
        }

        /// <summary>
        /// 按Key创建信信息
        /// </summary>
        public MarketInspectFacility_info(string pcID, DBConnSql poDBConn){
            // pcID must not be null, because Trim is called on it. A blank ID or a null connection
            // leaves all twenty fields as empty strings without touching the database.
            if(pcID.Trim().Length>0 && poDBConn!=null){
                // The ID is matched as quoted text after SqlText doubles its single quotes. For
                // example, 5 becomes ID='5', while UpdateSql and DeleteSql would write ID=5.
                string lcSql = "select * from MarketInspectFacility where ID='" +   SqlText(pcID) + "'";
                rsQuery loQry = poDBConn.OpenQuery(lcSql); 
                // Only an opened query with exactly one row fills the object. Zero or several rows
                // leave it empty, and nothing tells the caller which case happened apart from the
                // fields still being empty.
                if(loQry!=null && loQry.IsOpened && loQry.RecCount ==1){
                    loQry.MoveFirst();
                    CreateTableInfo(loQry.CurrentRow);
                }
            }
        }        
        #endregion
        
        #region 数据
        /// <summary>
        /// ScriptIgnore keeps this computed XML property out of JavaScriptSerializer output, so
        /// only the plain string properties are serialized there.
        /// </summary>
        [ScriptIgnore()]
        public rsXmlNode DataXMLNode
		{
			get
			{
                // Builds a fresh MarketInspectFacilityRecord element on every read. It adds one
                // child per column, named by its constant and holding the current property value.
                rsXmlNode loResult = new rsXmlNode("MarketInspectFacilityRecord", "");
                rsXmlNode loChild =null;
                
                loChild = new rsXmlNode(cID, ID);loResult.AddChild(loChild);                
                loChild = new rsXmlNode(cInspector1Age, Inspector1Age);loResult.AddChild(loChild);                
                loChild = new rsXmlNode(cInspector1DegreeTypeID, Inspector1DegreeTypeID);loResult.AddChild(loChild);                
                loChild = new rsXmlNode(cInspector1Gender, Inspector1Gender);loResult.AddChild(loChild);                
                loChild = new rsXmlNode(cInspector1Name, Inspector1Name);loResult.AddChild(loChild);                
                loChild = new rsXmlNode(cInspector1Tel, Inspector1Tel);loResult.AddChild(loChild);                
                loChild = new rsXmlNode(cInspector2Age, Inspector2Age);loResult.AddChild(loChild);                
                loChild = new rsXmlNode(cInspector2DegreeTypeID, Inspector2DegreeTypeID);loResult.AddChild(loChild);                
                loChild = new rsXmlNode(cInspector2Gender, Inspector2Gender);loResult.AddChild(loChild);                
                loChild = new rsXmlNode(cInspector2Name, Inspector2Name);loResult.AddChild(loChild);                
                loChild = new rsXmlNode(cInspector2Tel, Inspector2Tel);loResult.AddChild(loChild);                
                loChild = new rsXmlNode(cInspector3Age, Inspector3Age);loResult.AddChild(loChild);                
                loChild = new rsXmlNode(cInspector3DegreeTypeID, Inspector3DegreeTypeID);loResult.AddChild(loChild);                
                loChild = new rsXmlNode(cInspector3Gender, Inspector3Gender);loResult.AddChild(loChild);                
                loChild = new rsXmlNode(cInspector3Name, Inspector3Name);loResult.AddChild(loChild);                
                loChild = new rsXmlNode(cInspector3Tel, Inspector3Tel);loResult.AddChild(loChild);                
                loChild = new rsXmlNode(cInspectorCount, InspectorCount);loResult.AddChild(loChild);                
                loChild = new rsXmlNode(cInspectorFacility, InspectorFacility);loResult.AddChild(loChild);                
                loChild = new rsXmlNode(cMarketID, MarketID);loResult.AddChild(loChild);                
                loChild = new rsXmlNode(cRoomSize, RoomSize);loResult.AddChild(loChild);                
                return loResult;
            }
        }
        #endregion
        
        #region SQL生成
        /// <summary>
        /// Doubles every single quote so the result can go between SQL quotes. Null becomes an
        /// empty string, which the caller still wraps, giving ''.
        /// </summary>
        private static string SqlText(string pcValue)
        {
            return pcValue == null ? "" : pcValue.Replace("'", "''");
        }

        /// <summary>
        /// Parses with NumberStyles.Float and the invariant culture, so leading or trailing spaces,
        /// a sign, a dot decimal point and an exponent are accepted. A parsed value is written bare
        /// with a dot decimal point; otherwise the value is quoted via SqlText. For example, "35"
        /// gives 35, " -2 " gives -2, an empty Inspector2Age gives '', and "abc" gives 'abc'.
        /// </summary>
        private static string SqlNumber(string pcValue)
        {
            decimal lnValue;
            if (pcValue != null && decimal.TryParse(pcValue, NumberStyles.Float, CultureInfo.InvariantCulture, out lnValue))
                return lnValue.ToString(CultureInfo.InvariantCulture);
            return "'" + SqlText(pcValue) + "'";
        }

        public string InsertSql()
		{
            // Lists all nineteen non-key columns in the same order as the values. Ages, degree
            // type IDs, InspectorCount and RoomSize use SqlNumber; genders, names, phones,
            // InspectorFacility and MarketID are quoted with SqlText. Adding a column means
            // changing both the column list and the values list, in matching positions.
            string lcResult = " insert into MarketInspectFacility "+
            " (Inspector1Age,Inspector1DegreeTypeID,Inspector1Gender,Inspector1Name,Inspector1Tel,Inspector2Age,Inspector2DegreeTypeID,Inspector2Gender,Inspector2Name,Inspector2Tel,Inspector3Age,Inspector3DegreeTypeID,Inspector3Gender,Inspector3Name,Inspector3Tel,InspectorCount,InspectorFacility,MarketID,RoomSize)"+
            " values (" + SqlNumber(_Inspector1Age) + "," + SqlNumber(_Inspector1DegreeTypeID) + ",'" + SqlText(_Inspector1Gender) + "','" + SqlText(_Inspector1Name) + "','" + SqlText(_Inspector1Tel) + "'," + SqlNumber(_Inspector2Age) + "," + SqlNumber(_Inspector2DegreeTypeID) + ",'" + SqlText(_Inspector2Gender) + "','" + SqlText(_Inspector2Name) + "','" + SqlText(_Inspector2Tel) + "'," + SqlNumber(_Inspector3Age) + "," + SqlNumber(_Inspector3DegreeTypeID) + ",'" + SqlText(_Inspector3Gender) + "','" + SqlText(_Inspector3Name) + "','" + SqlText(_Inspector3Tel) + "'," + SqlNumber(_InspectorCount) + ",'" + SqlText(_InspectorFacility) + "','" + SqlText(_MarketID) + "'," + SqlNumber(_RoomSize) + ") ";
                
			return lcResult;
		}

        public string UpdateSql()
        {
            // Sets all nineteen non-key columns from the current fields, with the same numeric and
            // text split as InsertSql, and selects the row by ID. Fields left empty are written as
            // '' instead of being skipped, so an update from a partly filled object also
            // overwrites those columns.
            string lcResult = " update MarketInspectFacility "+
            " set Inspector1Age=" + SqlNumber(_Inspector1Age) + ",Inspector1DegreeTypeID=" + SqlNumber(_Inspector1DegreeTypeID) + ",Inspector1Gender='" + SqlText(_Inspector1Gender) + "',Inspector1Name='" + SqlText(_Inspector1Name) + "',Inspector1Tel='" + SqlText(_Inspector1Tel) + "',Inspector2Age=" + SqlNumber(_Inspector2Age) + ",Inspector2DegreeTypeID=" + SqlNumber(_Inspector2DegreeTypeID) + ",Inspector2Gender='" + SqlText(_Inspector2Gender) + "',Inspector2Name='" + SqlText(_Inspector2Name) + "',Inspector2Tel='" + SqlText(_Inspector2Tel) + "',Inspector3Age=" + SqlNumber(_Inspector3Age) + ",Inspector3DegreeTypeID=" + SqlNumber(_Inspector3DegreeTypeID) + ",Inspector3Gender='" + SqlText(_Inspector3Gender) + "',Inspector3Name='" + SqlText(_Inspector3Name) + "',Inspector3Tel='" + SqlText(_Inspector3Tel) + "',InspectorCount=" + SqlNumber(_InspectorCount) + ",InspectorFacility='" + SqlText(_InspectorFacility) + "',MarketID='" + SqlText(_MarketID) + "',RoomSize=" + SqlNumber(_RoomSize) + "  where  ID=" + SqlNumber(_ID) ;
                
            return lcResult;
        }

        public string DeleteSql()
        {
            // Removes the row whose ID matches. A numeric _ID is written bare, and an empty _ID
            // becomes ID=''.
            string lcResult = "Delete MarketInspectFacility where ID=" + SqlNumber(_ID);
            return lcResult;
        }

        #endregion
	}
	#endregion
}
