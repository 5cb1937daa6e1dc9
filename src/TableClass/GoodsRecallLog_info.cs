/*
 * Converts rows of the GoodsRecallLog table between ADO.NET rows, an XML record and SQL text.
 * GoodsRecallLog_info keeps all sixteen columns as strings. It is loaded from a DataRow or by an
 * ID lookup over DBConnSql, and is then turned into insert, update or delete statements or an
 * rsXmlNode tree. ID, SaleCount and SellerID are treated as numbers when SQL is built: SaleCount
 * and SellerID are written through SqlNumber, and the update and delete match ID unquoted.
 * GoodsRecallLog_Qry reads the columns from an rsQuery's current row with ID, SaleCount and
 * SellerID as Int64 and SaleTime and UpdateTime as DateTime.
 */
using System;
using System.Web.Script.Serialization;
using System.Data;
using System.Globalization;

using SysBaseLibs;

namespace SysDataLibs.TableClass
{
   public class GoodsRecallLog_info: ITableInfo
    {
          public const string cExecutor="Executor";//---执行人
          public const string cGoodsName="GoodsName";//---召回商品名称
          public const string cID="ID";//---ID
          public const string cMarketID="MarketID";//---市场ID
          public const string cModelType="ModelType";//---类别
          public const string cProduceBatch="ProduceBatch";//---批次
          public const string cRecallReason="RecallReason";//---召回原因
          public const string cResult="Result";//---召回结果
          public const string cSaleCount="SaleCount";//---销售数量
          public const string cSaleTime="SaleTime";//---销售时间
          public const string cSellerID="SellerID";//---销售者ID
          public const string cSupplier="Supplier";//---供货商
          public const string cTradeMark="TradeMark";//---型号
          public const string cUnitID="UnitID";//---单位ID
          public const string cUpdateTime="UpdateTime";//---时间
          public const string cUserID="UserID";//---登记人

        /// <summary>
        /// All fields start as "" and stay strings. Conversion to numbers happens only in
        /// SqlNumber, or in the Qry class.
        /// </summary>
        private    string    _Executor="";//---执行人
        private    string    _GoodsName="";//---召回商品名称
        private    string    _ID="";//---ID
        private    string    _MarketID="";//---市场ID
        private    string    _ModelType="";//---类别
        private    string    _ProduceBatch="";//---批次
        private    string    _RecallReason="";//---召回原因
        private    string    _Result="";//---召回结果
        private    string    _SaleCount="";//---销售数量
        private    string    _SaleTime="";//---销售时间
        private    string    _SellerID="";//---销售者ID
        private    string    _Supplier="";//---供货商
        private    string    _TradeMark="";//---型号
        private    string    _UnitID="";//---单位ID
        private    string    _UpdateTime="";//---时间
        private    string    _UserID="";//---登记人


        public GoodsRecallLog_info()
        {
        }

        public GoodsRecallLog_info(DataRow poRow)
        {
           CreateTableInfo(poRow);
        }

        /// <summary>
        /// Reads the sixteen columns by constant name. A row lacking any one of them makes the
        /// DataRow indexer throw ArgumentException partway through the copy.
        /// </summary>
        public void CreateTableInfo(DataRow poRow)
        {
            _Executor = UtilStr.StrFromObj(poRow[cExecutor]);
            _GoodsName = UtilStr.StrFromObj(poRow[cGoodsName]);
            _ID = UtilStr.StrFromObj(poRow[cID]);
            _MarketID = UtilStr.StrFromObj(poRow[cMarketID]);
            _ModelType = UtilStr.StrFromObj(poRow[cModelType]);
            _ProduceBatch = UtilStr.StrFromObj(poRow[cProduceBatch]);
            _RecallReason = UtilStr.StrFromObj(poRow[cRecallReason]);
            _Result = UtilStr.StrFromObj(poRow[cResult]);
            _SaleCount = UtilStr.StrFromObj(poRow[cSaleCount]);
            _SaleTime = UtilStr.StrFromObj(poRow[cSaleTime]);
            _SellerID = UtilStr.StrFromObj(poRow[cSellerID]);
            _Supplier = UtilStr.StrFromObj(poRow[cSupplier]);
            _TradeMark = UtilStr.StrFromObj(poRow[cTradeMark]);
            _UnitID = UtilStr.StrFromObj(poRow[cUnitID]);
            _UpdateTime = UtilStr.StrFromObj(poRow[cUpdateTime]);
            _UserID = UtilStr.StrFromObj(poRow[cUserID]);
        }

        /// <summary>
        /// pcID must be non-null because Trim is called on it. A blank id or a null connection
        /// skips the lookup and leaves all fields "".
        /// </summary>
        public GoodsRecallLog_info(string pcID,DBConnSql poDBConn)
        {
           if(pcID.Trim().Length>0 && poDBConn!=null)
           {
              // Here the ID is matched as a quoted literal with its quotes doubled. UpdateSql and
              // DeleteSql instead emit it through SqlNumber.
              string lcSQL="select * from GoodsRecallLog where ID='"+pcID.Replace("'","''")+"'";
              rsQuery   lqQry=poDBConn.OpenQuery(lcSQL);
              // Only an exact single-row result is copied. Zero or several rows leave the instance
              // empty, with ID still "".
              if(lqQry!=null && lqQry.IsOpened && lqQry.RecCount==1)
              {
                 lqQry.MoveFirst();
                 CreateTableInfo(lqQry.CurrentRow);
              }
           }
        }

        public string Executor
        {
           get { return _Executor;}
           set { _Executor=value;}
        }

        public string GoodsName
        {
           get { return _GoodsName;}
           set { _GoodsName=value;}
        }

        public string ID
        {
           get { return _ID;}
           set { _ID=value;}
        }

        public string MarketID
        {
           get { return _MarketID;}
           set { _MarketID=value;}
        }

        public string ModelType
        {
           get { return _ModelType;}
           set { _ModelType=value;}
        }

        public string ProduceBatch
        {
           get { return _ProduceBatch;}
           set { _ProduceBatch=value;}
        }

        public string RecallReason
        {
           get { return _RecallReason;}
           set { _RecallReason=value;}
        }

        public string Result
        {
           get { return _Result;}
           set { _Result=value;}
        }

        public string SaleCount
        {
           get { return _SaleCount;}
           set { _SaleCount=value;}
        }

        public string SaleTime
        {
           get { return _SaleTime;}
           set { _SaleTime=value;}
        }

        public string SellerID
        {
           get { return _SellerID;}
           set { _SellerID=value;}
        }

        public string Supplier
        {
           get { return _Supplier;}
           set { _Supplier=value;}
        }

        public string TradeMark
        {
           get { return _TradeMark;}
           set { _TradeMark=value;}
        }

        public string UnitID
        {
           get { return _UnitID;}
           set { _UnitID=value;}
        }

        public string UpdateTime
        {
           get { return _UpdateTime;}
           set { _UpdateTime=value;}
        }

        public string UserID
        {
           get { return _UserID;}
           set { _UserID=value;}
        }

        /// <summary>
        /// ScriptIgnore keeps this property out of JavaScriptSerializer output. Each get builds a
        /// new record with one child per column, in the order of the constants.
        /// </summary>
        [ScriptIgnore()]
        public rsXmlNode DataXMLNode
        {
           get
           {
              rsXmlNode lqRecord = new rsXmlNode("GoodsRecallLogRecord", "");
              rsXmlNode lqNode = null;

              lqNode=new rsXmlNode(cExecutor,this.Executor);
              lqRecord.AddChild(lqNode);
              lqNode=new rsXmlNode(cGoodsName,this.GoodsName);
              lqRecord.AddChild(lqNode);
              lqNode=new rsXmlNode(cID,this.ID);
              lqRecord.AddChild(lqNode);
              lqNode=new rsXmlNode(cMarketID,this.MarketID);
              lqRecord.AddChild(lqNode);
              lqNode=new rsXmlNode(cModelType,this.ModelType);
              lqRecord.AddChild(lqNode);
              lqNode=new rsXmlNode(cProduceBatch,this.ProduceBatch);
              lqRecord.AddChild(lqNode);
              lqNode=new rsXmlNode(cRecallReason,this.RecallReason);
              lqRecord.AddChild(lqNode);
              lqNode=new rsXmlNode(cResult,this.Result);
              lqRecord.AddChild(lqNode);
              lqNode=new rsXmlNode(cSaleCount,this.SaleCount);
              lqRecord.AddChild(lqNode);
              lqNode=new rsXmlNode(cSaleTime,this.SaleTime);
              lqRecord.AddChild(lqNode);
              lqNode=new rsXmlNode(cSellerID,this.SellerID);
              lqRecord.AddChild(lqNode);
              lqNode=new rsXmlNode(cSupplier,this.Supplier);
              lqRecord.AddChild(lqNode);
              lqNode=new rsXmlNode(cTradeMark,this.TradeMark);
              lqRecord.AddChild(lqNode);
              lqNode=new rsXmlNode(cUnitID,this.UnitID);
              lqRecord.AddChild(lqNode);
              lqNode=new rsXmlNode(cUpdateTime,this.UpdateTime);
              lqRecord.AddChild(lqNode);
              lqNode=new rsXmlNode(cUserID,this.UserID);
              lqRecord.AddChild(lqNode);
              return    lqRecord;
           }
        }

        /// <summary>
        /// Returns the value ready to sit between caller-supplied quotes. Null gives "" and each '
        /// is doubled.
        /// </summary>
        private static string SqlText(string pcValue)
        {
            return pcValue == null ? "" : pcValue.Replace("'", "''");
        }

        /// <summary>
        /// Parsable numeric text goes out bare and anything else goes out quoted. For example,
        /// SaleCount "12" gives 12, " 3.0 " gives 3.0, "" gives '', and "12 pcs" gives '12 pcs'.
        /// </summary>
        private static string SqlNumber(string pcValue)
        {
            decimal ldValue;
            // Exponents and thousands separators are not among the allowed styles, and
            // InvariantCulture fixes "." as the decimal point. As a result, "1,200" is quoted
            // rather than read as a number.
            if (pcValue != null && decimal.TryParse(pcValue, NumberStyles.AllowLeadingWhite | NumberStyles.AllowTrailingWhite | NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture, out ldValue))
                return ldValue.ToString(CultureInfo.InvariantCulture);
            // The fallback keeps unparsable text inside a quoted literal with its quotes escaped.
            return "'" + SqlText(pcValue) + "'";
        }

        /// <summary>
        /// ID is not in the column list, so the statement supplies no value for it. SaleCount and
        /// SellerID are emitted through SqlNumber. MarketID, UnitID and the two time columns are
        /// quoted text.
        /// </summary>
        public  string InsertSql()
        {
            string lcSql = " insert into GoodsRecallLog " +
                " (Executor,GoodsName,MarketID,ModelType,ProduceBatch,RecallReason,Result,SaleCount,SaleTime,SellerID,Supplier,TradeMark,UnitID,UpdateTime,UserID) " +
                " values ('" + SqlText(_Executor) + "','" + SqlText(_GoodsName) + "','" + SqlText(_MarketID) + "','" + SqlText(_ModelType) + "','" + SqlText(_ProduceBatch) + "','" + SqlText(_RecallReason) + "','" + SqlText(_Result) + "'," + SqlNumber(_SaleCount) + ",'" + SqlText(_SaleTime) + "'," + SqlNumber(_SellerID) + ",'" + SqlText(_Supplier) + "','" + SqlText(_TradeMark) + "','" + SqlText(_UnitID) + "','" + SqlText(_UpdateTime) + "','" + SqlText(_UserID) + "') ";
            return lcSql;
        }

        /// <summary>
        /// Rewrites every column except ID, which is used only to find the row. The ID is matched
        /// through SqlNumber, so "15" gives where ID=15, while an unset ID gives where ID=''.
        /// </summary>
        public string UpdateSql()
        {
            string lcSql = " update GoodsRecallLog " + " set Executor='" + SqlText(_Executor) + "'" + ",GoodsName='" + SqlText(_GoodsName) + "'" + ",MarketID='" + SqlText(_MarketID) + "'" + ",ModelType='" + SqlText(_ModelType) + "'" + ",ProduceBatch='" + SqlText(_ProduceBatch) + "'" + ",RecallReason='" + SqlText(_RecallReason) + "'" + ",Result='" + SqlText(_Result) + "'" + ",SaleCount=" + SqlNumber(_SaleCount) + "" + ",SaleTime='" + SqlText(_SaleTime) + "'" + ",SellerID=" + SqlNumber(_SellerID) + "" + ",Supplier='" + SqlText(_Supplier) + "'" + ",TradeMark='" + SqlText(_TradeMark) + "'" + ",UnitID='" + SqlText(_UnitID) + "'" + ",UpdateTime='" + SqlText(_UpdateTime) + "'" + ",UserID='" + SqlText(_UserID) + "'" + " where " +
              " ID=" + SqlNumber(_ID) + "";
            return lcSql;
        }

        /// <summary>
        /// Matches the ID the same way UpdateSql does. A numeric ID is emitted bare and any other
        /// text is quoted.
        /// </summary>
        public string DeleteSql()
        {
            string lcSql = "Delete GoodsRecallLog where " +
              " ID=" + SqlNumber(_ID) + "";
            return lcSql;
        }
    }

    /// <summary>
    /// Read-only typed view over the current row of an rsQuery. ID, SaleCount and SellerID are
    /// Int64, SaleTime and UpdateTime are DateTime, and MarketID, UnitID and UserID stay strings.
    /// </summary>
    public class GoodsRecallLog_Qry : rsQuery
    {
       public  string Executor
       {
          get {return GetString("Executor"); }
       }

       public  string GoodsName
       {
          get {return GetString("GoodsName"); }
       }

       public  Int64 ID
       {
          get {return GetInt("ID"); }
       }

       public  string MarketID
       {
          get {return GetString("MarketID"); }
       }

       public  string ModelType
       {
          get {return GetString("ModelType"); }
       }

       public  string ProduceBatch
       {
          get {return GetString("ProduceBatch"); }
       }

       public  string RecallReason
       {
          get {return GetString("RecallReason"); }
       }

       public  string Result
       {
          get {return GetString("Result"); }
       }

       public  Int64 SaleCount
       {
          get {return GetInt("SaleCount"); }
       }

       public  DateTime SaleTime
       {
          get {return GetDateTime("SaleTime"); }
       }

       public  Int64 SellerID
       {
          get {return GetInt("SellerID"); }
       }

       public  string Supplier
       {
          get {return GetString("Supplier"); }
       }

       public  string TradeMark
       {
          get {return GetString("TradeMark"); }
       }

       public  string UnitID
       {
          get {return GetString("UnitID"); }
       }

       public  DateTime UpdateTime
       {
          get {return GetDateTime("UpdateTime"); }
       }

       public  string UserID
       {
          get {return GetString("UserID"); }
       }

    }
}
