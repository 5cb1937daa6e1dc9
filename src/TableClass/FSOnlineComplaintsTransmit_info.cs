/*
 * Converts rows of the FSOnlineComplaintsTransmit table between ADO.NET rows, an XML record and
 * SQL text; per the column comments, each row pairs a complaint ID with the department before and
 * after a transfer. FSOnlineComplaintsTransmit_info keeps every column as a string. It is filled
 * either from a DataRow or by looking up TransmitID over a DBConnSql connection, can be edited
 * through its properties, and is then turned into insert, update or delete statements or an
 * rsXmlNode tree. FSOnlineComplaintsTransmit_Qry reads the same columns from an rsQuery's current
 * row and returns UpdateTime as a DateTime.
 */
using System;
using System.Web.Script.Serialization;
using System.Data;

using SysBaseLibs;

namespace SysDataLibs.TableClass
{
   public class FSOnlineComplaintsTransmit_info: ITableInfo
    {
          public const string cOldDept="OldDept";//---转交前投诉科室
          public const string cOnlineComplaintsID="OnlineComplaintsID";//---线上投诉咨询ID
          public const string cTransmitDept="TransmitDept";//---转交科室
          public const string cTransmitID="TransmitID";//---转交ID
          public const string cTransmitPeople="TransmitPeople";//---转交人
          public const string cUpdateTime="UpdateTime";//---时间

        /// <summary>
        /// Every backing field starts as "", so an instance that was never loaded yields empty
        /// strings in XML and SQL rather than nulls.
        /// </summary>
        private    string    _OldDept="";//---转交前投诉科室
        private    string    _OnlineComplaintsID="";//---线上投诉咨询ID
        private    string    _TransmitDept="";//---转交科室
        private    string    _TransmitID="";//---转交ID
        private    string    _TransmitPeople="";//---转交人
        private    string    _UpdateTime="";//---时间


        public FSOnlineComplaintsTransmit_info()
        {
        }

        public FSOnlineComplaintsTransmit_info(DataRow poRow)
        {
           CreateTableInfo(poRow);
        }

        /// <summary>
        /// Each column is read by its constant name. The DataRow indexer throws ArgumentException
        /// if the row lacks any of the six columns, so the row must come from a result that
        /// includes all of them, as the select * below does.
        /// </summary>
        public void CreateTableInfo(DataRow poRow)
        {
            _OldDept = UtilStr.StrFromObj(poRow[cOldDept]);
            _OnlineComplaintsID = UtilStr.StrFromObj(poRow[cOnlineComplaintsID]);
            _TransmitDept = UtilStr.StrFromObj(poRow[cTransmitDept]);
            _TransmitID = UtilStr.StrFromObj(poRow[cTransmitID]);
            _TransmitPeople = UtilStr.StrFromObj(poRow[cTransmitPeople]);
            _UpdateTime = UtilStr.StrFromObj(poRow[cUpdateTime]);
        }

        /// <summary>
        /// pcTransmitID must be non-null because Trim is called on it. A blank id or a null
        /// connection skips the query and leaves every field as "".
        /// </summary>
        public FSOnlineComplaintsTransmit_info(string pcTransmitID,DBConnSql poDBConn)
        {
           if(pcTransmitID.Trim().Length>0 && poDBConn!=null)
           {
              // Single quotes in the id are doubled so it stays inside the literal: O'Neil becomes
              // 'O''Neil'.
              string lcSQL="select * from FSOnlineComplaintsTransmit where TransmitID='"+pcTransmitID.Replace("'","''")+"'";
              rsQuery   lqQry=poDBConn.OpenQuery(lcSQL);
              // Only a result of exactly one row is copied in. Zero or several matches leave the
              // object unloaded, and TransmitID then stays "".
              if(lqQry!=null && lqQry.IsOpened && lqQry.RecCount==1)
              {
                 lqQry.MoveFirst();
                 CreateTableInfo(lqQry.CurrentRow);
              }
           }
        }

        public string OldDept
        {
           get { return _OldDept;}
           set { _OldDept=value;}
        }

        public string OnlineComplaintsID
        {
           get { return _OnlineComplaintsID;}
           set { _OnlineComplaintsID=value;}
        }

        public string TransmitDept
        {
           get { return _TransmitDept;}
           set { _TransmitDept=value;}
        }

        public string TransmitID
        {
           get { return _TransmitID;}
           set { _TransmitID=value;}
        }

        public string TransmitPeople
        {
           get { return _TransmitPeople;}
           set { _TransmitPeople=value;}
        }

        public string UpdateTime
        {
           get { return _UpdateTime;}
           set { _UpdateTime=value;}
        }

        /// <summary>
        /// ScriptIgnore keeps JavaScriptSerializer from emitting this property. The node is rebuilt
        /// on every get, with one child per column, in the order of the constants.
        /// </summary>
        [ScriptIgnore()]
        public rsXmlNode DataXMLNode
        {
           get
           {
              rsXmlNode lqRecord = new rsXmlNode("FSOnlineComplaintsTransmitRecord", "");
              rsXmlNode lqNode = null;

              lqNode=new rsXmlNode(cOldDept,this.OldDept);
              lqRecord.AddChild(lqNode);
              lqNode=new rsXmlNode(cOnlineComplaintsID,this.OnlineComplaintsID);
              lqRecord.AddChild(lqNode);
              lqNode=new rsXmlNode(cTransmitDept,this.TransmitDept);
              lqRecord.AddChild(lqNode);
              lqNode=new rsXmlNode(cTransmitID,this.TransmitID);
              lqRecord.AddChild(lqNode);
              lqNode=new rsXmlNode(cTransmitPeople,this.TransmitPeople);
              lqRecord.AddChild(lqNode);
              lqNode=new rsXmlNode(cUpdateTime,this.UpdateTime);
              lqRecord.AddChild(lqNode);
              return    lqRecord;
           }
        }

        /// <summary>
        /// Returns text meant to sit between quotes that the caller adds. Null becomes "" and each
        /// ' becomes '', so "a'b" is emitted as 'a''b'.
        /// </summary>
        private static string SqlText(string pcValue)
        {
            return pcValue == null ? "" : pcValue.Replace("'", "''");
        }

        /// <summary>
        /// All six columns, including the key TransmitID, are written as quoted text. The caller
        /// must therefore set TransmitID before building the insert.
        /// </summary>
        public  string InsertSql()
        {
            string lcSql = " insert into FSOnlineComplaintsTransmit " +
                " (TransmitID,OnlineComplaintsID,TransmitPeople,TransmitDept,OldDept,UpdateTime) " +
                " values ('" + SqlText(_TransmitID) + "','" + SqlText(_OnlineComplaintsID) + "','" + SqlText(_TransmitPeople) + "','" + SqlText(_TransmitDept) + "','" + SqlText(_OldDept) + "','" + SqlText(_UpdateTime) + "') ";
            return lcSql;
        }

        /// <summary>
        /// Only TransmitID is used to find the row. UpdateTime is not in the set list, so the
        /// stored time is kept.
        /// </summary>
        public string UpdateSql()
        {
            string lcSql = " update FSOnlineComplaintsTransmit " + " set OnlineComplaintsID='" + SqlText(_OnlineComplaintsID) + "'" + ",TransmitPeople='" + SqlText(_TransmitPeople) + "'" + ", TransmitDept='" + SqlText(_TransmitDept) + "'" + ", OldDept='" + SqlText(_OldDept) + "'" + " where " +
              " TransmitID='" + SqlText(_TransmitID) + "'";
            return lcSql;
        }

        public string DeleteSql()
        {
            string lcSql = "Delete FSOnlineComplaintsTransmit where TransmitID='" + SqlText(_TransmitID) + "'";
            return lcSql;
        }
    }

    /// <summary>
    /// Read-only typed view over the current row of an rsQuery. It returns UpdateTime as a
    /// DateTime, where the info class keeps it as text.
    /// </summary>
    public class FSOnlineComplaintsTransmit_Qry : rsQuery
    {
       public  string OldDept
       {
          get {return GetString("OldDept"); }
       }

       public  string OnlineComplaintsID
       {
          get {return GetString("OnlineComplaintsID"); }
       }

       public  string TransmitDept
       {
          get {return GetString("TransmitDept"); }
       }

       public  string TransmitID
       {
          get {return GetString("TransmitID"); }
       }

       public  string TransmitPeople
       {
          get {return GetString("TransmitPeople"); }
       }

       public  DateTime UpdateTime
       {
          get {return GetDateTime("UpdateTime"); }
       }

    }
}
