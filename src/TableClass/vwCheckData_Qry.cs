/*
 * Wraps a check-data query result as typed, read-only properties on top of rsQuery. Each property
 * passes its column name as a literal string to the base class's GetString, GetDecimal, GetInt or
 * GetDateTime reader and returns that value directly. Nothing is stored in this class, so each
 * value comes from whatever row the base query currently exposes. Renaming a column in the query
 * therefore means changing the matching literal here.
 */
using System;
using SysBaseLibs;

namespace SysDataLibs.TableClass
{
    /// <summary>
    /// Adds no state or behaviour of its own, only named accessors over the inherited readers.
    /// </summary>
    public class vwCheckData_Qry : rsQuery
    {

        #region public attrs
        public string BarCode
        {
            get
            {
                return GetString("BarCode");
            }
        }
        /// <summary>
        /// Read through GetDecimal, so the limit keeps its decimal precision rather than passing
        /// through a floating-point type.
        /// </summary>
        public decimal CheckLimit
        {
            get
            {
                return GetDecimal("CheckLimit");
            }
        }
        public string CheckMethod
        {
            get
            {
                return GetString("CheckMethod");
            }
        }
        /// <summary>
        /// Declared long but read through GetInt, so the value returned is whatever that base
        /// reader yields for the column.
        /// </summary>
        public long CheckProjectTypeID
        {
            get
            {
                return GetInt("CheckProjectTypeID");
            }
        }
        public string CheckResult
        {
            get
            {
                return GetString("CheckResult");
            }
        }
        /// <summary>
        /// Read through GetDateTime; what an empty or null cell produces is decided by the base
        /// reader, not here.
        /// </summary>
        public DateTime CheckTime
        {
            get
            {
                return GetDateTime("CheckTime");
            }
        }
        public long CheckTotal
        {
            get
            {
                return GetInt("CheckTotal");
            }
        }
        public string CheckUnit
        {
            get
            {
                return GetString("CheckUnit");
            }
        }
        public string CheckUser
        {
            get
            {
                return GetString("CheckUser");
            }
        }
        public decimal CheckValue
        {
            get
            {
                return GetDecimal("CheckValue");
            }
        }
        public string ClientIndexID
        {
            get
            {
                return GetString("ClientIndexID");
            }
        }
        public string CorpKind
        {
            get
            {
                return GetString("CorpKind");
            }
        }
        public string CorpName
        {
            get
            {
                return GetString("CorpName");
            }
        }
        public string GreatKindName
        {
            get
            {
                return GetString("GreatKindName");
            }
        }
        public string HabitatID
        {
            get
            {
                return GetString("HabitatID");
            }
        }
        /// <summary>
        /// Like the other long properties here, ID comes from GetInt rather than a dedicated 64-bit
        /// reader.
        /// </summary>
        public long ID
        {
            get
            {
                return GetInt("ID");
            }
        }
        /// <summary>
        /// Exposed as a raw number from GetInt; this class applies no true/false interpretation.
        /// </summary>
        public long IsSelf
        {
            get
            {
                return GetInt("IsSelf");
            }
        }
        public string LittleKindName
        {
            get
            {
                return GetString("LittleKindName");
            }
        }
        public string MachineID
        {
            get
            {
                return GetString("MachineID");
            }
        }
        public string MachineMaker
        {
            get
            {
                return GetString("MachineMaker");
            }
        }
        public string MarketID
        {
            get
            {
                return GetString("MarketID");
            }
        }
        public string MarketTypeID
        {
            get
            {
                return GetString("MarketTypeID");
            }
        }
        public string Memo
        {
            get
            {
                return GetString("Memo");
            }
        }
        /// <summary>
        /// Name and Names read two separate columns and are not aliases of each other.
        /// </summary>
        public string Name
        {
            get
            {
                return GetString("Name");
            }
        }
        public string Names
        {
            get
            {
                return GetString("Names");
            }
        }
        /// <summary>
        /// ProduceDate, SendDate, CheckTime and UploadTime are independent columns; no ordering
        /// between them is checked here.
        /// </summary>
        public DateTime ProduceDate
        {
            get
            {
                return GetDateTime("ProduceDate");
            }
        }
        public string ProduceUnit
        {
            get
            {
                return GetString("ProduceUnit");
            }
        }
        public string RegionID
        {
            get
            {
                return GetString("RegionID");
            }
        }
        public string SampleName
        {
            get
            {
                return GetString("SampleName");
            }
        }
        public DateTime SendDate
        {
            get
            {
                return GetDateTime("SendDate");
            }
        }
        public string Standard
        {
            get
            {
                return GetString("Standard");
            }
        }
        /// <summary>
        /// Kept as a decimal alongside the Standard text column; no comparison with CheckValue is
        /// done in this class.
        /// </summary>
        public decimal StandardValue
        {
            get
            {
                return GetDecimal("StandardValue");
            }
        }
        public string Unit
        {
            get
            {
                return GetString("Unit");
            }
        }
        public DateTime UploadTime
        {
            get
            {
                return GetDateTime("UploadTime");
            }
        }
        /// <summary>
        /// Returned as text through GetString, unlike the numeric ID property above.
        /// </summary>
        public string UserID
        {
            get
            {
                return GetString("UserID");
            }
        }
        #endregion
    }
}
