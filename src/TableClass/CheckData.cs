/*
 * Carries one check result record as a flat set of string properties, each initialized to an empty
 * string so that no property starts out null. Dates, times, values and identifiers are all held as
 * text, which leaves any parsing or formatting to the code that fills or reads the object. It has
 * no methods and only moves data between whoever sets and reads these properties.
 */
namespace SysDataLibs.TableClass
{
    public class CheckData
    {
        /// <summary>
        /// 条码（手工录入的条码，用于联系末级报表与扫描的条码）
        /// </summary>
        public string BarCode { get; set; } = "";
        /// <summary>
        /// Held as plain text like every other property here, so no range or format check happens
        /// when it is set.
        /// </summary>
        public string CheckLimit
        {
            get;
            set;
        } = "";
        /// <summary>
        /// 检测项目ID
        /// </summary>
        public string CheckProjectTypeID
        {
            get;
            set;
        } = "";
        public string CheckResult
        {
            get;
            set;
        } = "";
        /// <summary>
        /// Stored as a string rather than a DateTime, so its format is whatever the producer
        /// writes; nothing here parses or validates it.
        /// </summary>
        public string CheckTime
        {
            get;
            set;
        } = "";
        public string CheckTotal
        {
            get;
            set;
        } = "";
        public string CheckUnit
        {
            get;
            set;
        } = "";
        public string CheckUser
        {
            get;
            set;
        } = "";
        /// <summary>
        /// The measured value is kept as text, so any numeric comparison needs a parse by the
        /// caller.
        /// </summary>
        public string CheckValue
        {
            get;
            set;
        } = "";
        /// <summary>
        /// 用于判断是那一个检测项目（用于装置扩项）
        /// </summary>
        public string ClientIndexID { get; set; } = "";
        public string CorpKind
        {
            get;
            set;
        } = "";
        public string CorpName
        {
            get;
            set;
        } = "";
        /// <summary>
        /// 样品大类名称
        /// </summary>
        public string GreatKindName { get; set; } = "";
        public string HabitatID
        {
            get;
            set;
        } = "";
        public string ID
        {
            get;
            set;
        } = "";

        /// <summary>
        /// A string rather than a bool, so callers must compare text values instead of testing true
        /// or false.
        /// </summary>
        public string IsSelf
        {
            get;
            set;
        } = "";

        /// <summary>
        /// 样品小类名称
        /// </summary>
        public string LittleKindName { get; set; } = "";
        public string MachineID
        {
            get;
            set;
        } = "";

        public string MachineMaker
        {
            get;
            set;
        } = "";

        public string MarketID
        {
            get;
            set;
        } = "";

        public string Memo
        {
            get;
            set;
        } = "";

        /// <summary>
        /// Like SendDate and UploadTime, this date is a string and is not converted anywhere in
        /// this class.
        /// </summary>
        public string ProduceDate
        {
            get;
            set;
        } = "";

        public string ProduceUnit
        {
            get;
            set;
        } = "";

        /// <summary>
        /// 样品编号
        /// </summary>
        public string SampleId { get; set; } = "";

        /// <summary>
        /// 样品名称
        /// </summary>
        public string SampleName { get; set; } = "";

        public string SendDate
        {
            get;
            set;
        } = "";

        public string UploadTime
        {
            get;
            set;
        } = "";

        public string UserID
        {
            get;
            set;
        } = "";

        /// <summary>
        /// A separate property from CorpName; no code here keeps the two in step.
        /// </summary>
        public string CorpNameName { get; set; } = "";

        public string CardIndex { get; set; } = "";

        public string LicenseNo { get; set; } = "";

        public string UnitName { get; set; } = "";

        public string IdCode { get; set; } = "";

        public string PositionNo { get; set; } = "";
    }
}
