/*
 * Exposes the MarketInspectFacility columns of a query result as typed, read-only properties. Each
 * property passes its fixed column name to a getter inherited from rsQuery. Ages, degree type IDs,
 * genders, InspectorCount, RoomSize and ID come back as long through GetInt. Names, phones,
 * InspectorFacility and MarketID come back as strings.
 */
using System.Data;
using System.Web;
using System.Security.Cryptography;
using System.Xml.Serialization;
using System.Web.Script.Serialization;
using Newtonsoft.Json;

using SysBaseLibs;
using SysSecLibs;

namespace SysDataLibs.TableClass
{
	#region MarketInspectFacility_Qry

	/// <summary>
	/// Adds no fields, so every value comes from the base query through the column names below.
	/// </summary>
	public class MarketInspectFacility_Qry : rsQuery 
    {
        public long ID
        {
            get { return base.GetInt("ID"); }
        }
        public long Inspector1Age
        {
            get { return base.GetInt("Inspector1Age"); }
        }
        public long Inspector1DegreeTypeID
        {
            get { return base.GetInt("Inspector1DegreeTypeID"); }
        }
        /// <summary>
        /// The gender columns are read as long here, while MarketInspectFacility_info writes them
        /// as quoted text in its SQL.
        /// </summary>
        public long Inspector1Gender
        {
            get { return base.GetInt("Inspector1Gender"); }
        }
        /// <summary>
        /// Name and phone columns are read as strings through GetString.
        /// </summary>
        public string Inspector1Name
        {
            get { return base.GetString("Inspector1Name"); }
        }
        public string Inspector1Tel
        {
            get { return base.GetString("Inspector1Tel"); }
        }
        public long Inspector2Age
        {
            get { return base.GetInt("Inspector2Age"); }
        }
        public long Inspector2DegreeTypeID
        {
            get { return base.GetInt("Inspector2DegreeTypeID"); }
        }
        public long Inspector2Gender
        {
            get { return base.GetInt("Inspector2Gender"); }
        }
        public string Inspector2Name
        {
            get { return base.GetString("Inspector2Name"); }
        }
        public string Inspector2Tel
        {
            get { return base.GetString("Inspector2Tel"); }
        }
        public long Inspector3Age
        {
            get { return base.GetInt("Inspector3Age"); }
        }
        public long Inspector3DegreeTypeID
        {
            get { return base.GetInt("Inspector3DegreeTypeID"); }
        }
        public long Inspector3Gender
        {
            get { return base.GetInt("Inspector3Gender"); }
        }
        public string Inspector3Name
        {
            get { return base.GetString("Inspector3Name"); }
        }
        public string Inspector3Tel
        {
            get { return base.GetString("Inspector3Tel"); }
        }
        public long InspectorCount
        {
            get { return base.GetInt("InspectorCount"); }
        }
        public string InspectorFacility
        {
            get { return base.GetString("InspectorFacility"); }
        }
        public string MarketID
        {
            get { return base.GetString("MarketID"); }
        }
        /// <summary>
        /// RoomSize is read through GetInt as a long, so it carries no fractional part here, even
        /// though the info class accepts any decimal text for it.
        /// </summary>
        public long RoomSize
        {
            get { return base.GetInt("RoomSize"); }
        }
	}

	#endregion
}
