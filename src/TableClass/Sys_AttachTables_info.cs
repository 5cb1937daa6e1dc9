/*
 * Holds one Sys_AttachTables row as plain strings and turns it into SQL text and an XML node. A
 * row is loaded either from a DataRow or by the three-part key SourceKey, TableId and UserID, and
 * both paths end in CreateTableInfo. Update sends one batch that updates the keyed row when it
 * exists and inserts it otherwise, with the server setting ActionTime and counting ActionTimes.
 * Every value placed in SQL passes through SqlStr first.
 */
using System;
using System.CodeDom;
using System.Data;
using System.Web.Script.Serialization;
using SysBaseLibs;

namespace SysDataLibs.TableClass
{
    public class Sys_AttachTables_info : ITableInfo
    {
        public Sys_AttachTables_info()
        {
        }

        public Sys_AttachTables_info(DataRow poRow)
        {
            CreateTableInfo(poRow);
        }

        /// <summary>
        /// Column names shared by the DataRow reads and the XML child names; the SQL strings spell
        /// the same names literally, so a rename must touch both.
        /// </summary>
        public const string cActiion = "Actiion";
        public const string cActionTime = "ActionTime";
        public const string cActionTimes = "ActionTimes";
        public const string cColumnId = "ColumnId";
        public const string cSourceKey = "SourceKey";
        public const string cTableId = "TableId";
        public const string cUserID = "UserID";

        /// <summary>
        /// Every field starts as an empty string, so an instance that was never loaded returns ""
        /// from each property.
        /// </summary>
        private string _Actiion = "";
        private string _ActionTime = "";
        private string _ActionTimes = "";
        private string _ColumnId = "";
        private string _SourceKey = "";
        private string _TableId = "";
        private string _UserID = "";
        /// <summary>
        /// Copies every column through StrFromObj, so ActionTime and ActionTimes are held as text;
        /// a DataRow lacking any of the seven columns makes the indexer throw.
        /// </summary>
        public void CreateTableInfo(DataRow poRow)
        {
            _Actiion = UtilStr.StrFromObj(poRow[cActiion]);
            _ActionTime = UtilStr.StrFromObj(poRow[cActionTime]);
            _ActionTimes = UtilStr.StrFromObj(poRow[cActionTimes]);
            _ColumnId = UtilStr.StrFromObj(poRow[cColumnId]);
            _SourceKey = UtilStr.StrFromObj(poRow[cSourceKey]);
            _TableId = UtilStr.StrFromObj(poRow[cTableId]);
            _UserID = UtilStr.StrFromObj(poRow[cUserID]);
        }

        /// <summary>
        /// Doubles each single quote so the value stays inside a quoted SQL literal, e.g. it's
        /// becomes it''s; null passes through as null, which string concatenation renders as
        /// nothing.
        /// </summary>
        private static string SqlStr(string pcValue)
        {
            return pcValue == null ? null : pcValue.Replace("'", "''");
        }

        public Sys_AttachTables_info(string pcSourceKey, string pcTableId, string pcUserID, DBConnSql poDBConn)
        {
            // All three keys must be non-null, since Trim is called on each, and non-blank, and a
            // connection is required; otherwise no query runs and every field stays empty.
            if (pcSourceKey.Trim().Length>0 && pcTableId.Trim().Length > 0 && pcUserID.Trim().Length > 0 && poDBConn!=null)
            {
                string lcSql = "select * from Sys_AttachTables where SourceKey='" + SqlStr(pcSourceKey) + "' and TableId='" + SqlStr(pcTableId) + "' and UserID='" + SqlStr(pcUserID) + "'";
                rsQuery loQry = poDBConn.OpenQuery(lcSql);
                // Loads only on exactly one match; zero or several rows leave the fields empty,
                // and the caller gets no signal of which happened.
                if (loQry!=null && loQry.IsOpened && loQry.RecCount==1)
                {
                    loQry.MoveFirst();
                    CreateTableInfo(loQry.CurrentRow);
                }
            }
        }

        public string Actiion
        {
            get
            {
                return _Actiion;
            }
            set
            {
                _Actiion = value;
            }
        }

        public string ActionTime
        {
            get
            {
                return _ActionTime;
            }
            set
            {
                _ActionTime = value;
            }
        }

        public string ActionTimes
        {
            get
            {
                return _ActionTimes;
            }
            set
            {
                _ActionTimes = value;
            }
        }

        public string ColumnId
        {
            get
            {
                return _ColumnId;
            }
            set
            {
                _ColumnId = value;
            }
        }

        public string SourceKey
        {
            get
            {
                return _SourceKey;
            }
            set
            {
                _SourceKey = value;
            }
        }

        public string TableId
        {
            get
            {
                return _TableId;
            }
            set
            {
                _TableId = value;
            }
        }

        public string UserID
        {
            get
            {
                return _UserID;
            }
            set
            {
                _UserID = value;
            }
        }

        /// <summary>
        /// ScriptIgnore keeps this computed node out of JavaScriptSerializer output; the node is
        /// rebuilt on each get with one child per column in a fixed order.
        /// </summary>
        [ScriptIgnore]
        public rsXmlNode DataXMLNode
        {
            get
            {
                rsXmlNode loNode = new rsXmlNode("Sys_AttachTablesRecord", "");
                rsXmlNode loChild = null;
                loChild = new rsXmlNode(cActiion, Actiion);
                loNode.AddChild(loChild);
                loChild = new rsXmlNode(cActionTime, ActionTime);
                loNode.AddChild(loChild);
                loChild = new rsXmlNode(cActionTimes, ActionTimes);
                loNode.AddChild(loChild);
                loChild = new rsXmlNode(cColumnId, ColumnId);
                loNode.AddChild(loChild);
                loChild = new rsXmlNode(cSourceKey, SourceKey);
                loNode.AddChild(loChild);
                loChild = new rsXmlNode(cTableId, TableId);
                loNode.AddChild(loChild);
                loChild = new rsXmlNode(cUserID, UserID);
                loNode.AddChild(loChild);
                return loNode;
            }
        }

        public string InsertSql()
        {
            // The ActionTime and ActionTimes fields are not used here: the server time from
            // getdate() and a starting count of '1' are written instead.
            return " insert into Sys_AttachTables "+ " (" + 
                  "Actiion,ActionTime,ActionTimes,ColumnId,SourceKey,TableId,UserID"+") "+ 
                  " values (" + 
                  "'" + SqlStr(_Actiion) + "',getdate(),'1','" + SqlStr(_ColumnId) + "','" + SqlStr(_SourceKey) + "','" + SqlStr(_TableId) + "','" + SqlStr(_UserID) + "'" + 
                  ") ";
        }

        public string UpdateSql()
        {
            // Touches only ActionTime and ActionTimes, so Actiion and ColumnId keep whatever the
            // existing row holds; the count goes up by one per call.
            return " update Sys_AttachTables " + " set " +
                 "ActionTime=getdate() ,ActionTimes=ActionTimes+1 " + 
                 "  where "+
                 " SourceKey='"+SqlStr(SourceKey)+"' and TableId='"+SqlStr(TableId)+"' and UserID='"+SqlStr(UserID)+"'";
        }

        public string DeleteSql()
        {
            return "Delete Sys_AttachTables where SourceKey='" + SqlStr(SourceKey) + "' and TableId='" + SqlStr(TableId) + "' and UserID='" + SqlStr(UserID) + "'";
        }

        public bool Update(UserSession poSession)
        {
            // Wraps both statements in a T-SQL IF EXISTS on the same three-column key, so one
            // round trip upserts: a first call inserts ActionTimes 1, the next makes it 2, then 3.
            string lcSql = " if( Exists (select * from Sys_AttachTables where  SourceKey ='" + SqlStr(SourceKey) + "' and TableId='" + SqlStr(TableId) + "' and UserID  ='" + SqlStr(UserID) + "'))  \r\n "+UpdateSql()+" \r\n  else  \r\n "+InsertSql() ; 
        
            // Returns whatever ExcuteSqlTran reports for the batch; poSession and its DBConn must
            // be non-null.
            return poSession.DBConn.ExcuteSqlTran(lcSql);
        }
    }
}
