/*
 * Holds one Sys_GroupDenyColumns row as strings, filled from a DataRow or by looking up
 * GroupDenyColumnId, and renders it as an XML node or as insert, update and delete SQL. Both load
 * paths end in CreateTableInfo. GroupDenyColumnId is the key for loading, updating and deleting,
 * while the insert leaves it out. No method here executes the generated statements; only the
 * constructor's lookup touches the database.
 */
using System;
using System.CodeDom;
using System.Data;
using System.Web.Script.Serialization;
using SysBaseLibs;

namespace SysDataLibs.TableClass
{
    public class Sys_GroupDenyColumns_info : ITableInfo
    {
        public Sys_GroupDenyColumns_info()
        {
        }

        public Sys_GroupDenyColumns_info(DataRow poRow)
        {
            CreateTableInfo(poRow);
        }

        /// <summary>
        /// Column names used for DataRow reads and XML children; the SQL strings spell them out
        /// literally, so both need updating together.
        /// </summary>
        public const string cColumnId = "ColumnId";
        public const string cGroupDenyColumnId = "GroupDenyColumnId";
        public const string cGroupId = "GroupId";
        public const string cTableId = "TableId";

        /// <summary>
        /// Every field starts as an empty string, so an instance whose lookup found nothing returns
        /// "" from each property.
        /// </summary>
        private string _ColumnId = "";
        private string _GroupDenyColumnId = "";
        private string _GroupId = "";
        private string _TableId = "";
        /// <summary>
        /// Converts each of the four columns with StrFromObj; a missing column makes the DataRow
        /// indexer throw.
        /// </summary>
        public void CreateTableInfo(DataRow poRow)
        {
            _ColumnId = UtilStr.StrFromObj(poRow[cColumnId]);
            _GroupDenyColumnId = UtilStr.StrFromObj(poRow[cGroupDenyColumnId]);
            _GroupId = UtilStr.StrFromObj(poRow[cGroupId]);
            _TableId = UtilStr.StrFromObj(poRow[cTableId]);
        }

        /// <summary>
        /// Doubles single quotes, e.g. a'b becomes a''b, keeping the value inside its SQL literal;
        /// null stays null and concatenates as empty.
        /// </summary>
        private static string SqlStr(string pcValue)
        {
            return pcValue == null ? null : pcValue.Replace("'", "''");
        }

        public Sys_GroupDenyColumns_info(string pcGroupDenyColumnId, DBConnSql poDBConn)
        {
            // The id must be non-null, since Trim is called on it, and non-blank, with a
            // connection present; otherwise every field stays empty.
            if (pcGroupDenyColumnId.Trim().Length > 0 && poDBConn != null)
            {
                string lcSql = "select * from Sys_GroupDenyColumns where GroupDenyColumnId='" + SqlStr(pcGroupDenyColumnId) + "'";
                rsQuery loQry = poDBConn.OpenQuery(lcSql);
                // Only a single matching row is loaded; none or several leave the defaults in
                // place.
                if (loQry != null && loQry.IsOpened && loQry.RecCount == 1)
                {
                    loQry.MoveFirst();
                    CreateTableInfo(loQry.CurrentRow);
                }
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

        public string GroupDenyColumnId
        {
            get
            {
                return _GroupDenyColumnId;
            }
            set
            {
                _GroupDenyColumnId = value;
            }
        }

        public string GroupId
        {
            get
            {
                return _GroupId;
            }
            set
            {
                _GroupId = value;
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

        /// <summary>
        /// ScriptIgnore keeps this computed node out of JavaScriptSerializer output; a fresh node
        /// with four children in fixed order is built on each get.
        /// </summary>
        [ScriptIgnore]
        public rsXmlNode DataXMLNode
        {
            get
            {
                rsXmlNode loNode = new rsXmlNode("Sys_GroupDenyColumnsRecord", "");
                rsXmlNode loChild = null;
                loChild = new rsXmlNode(cColumnId, ColumnId);
                loNode.AddChild(loChild);
                loChild = new rsXmlNode(cGroupDenyColumnId, GroupDenyColumnId);
                loNode.AddChild(loChild);
                loChild = new rsXmlNode(cGroupId, GroupId);
                loNode.AddChild(loChild);
                loChild = new rsXmlNode(cTableId, TableId);
                loNode.AddChild(loChild);
                return loNode;
            }
        }

        public string InsertSql()
        {
            // GroupDenyColumnId is not in the column list, so _GroupDenyColumnId is never written
            // by this statement.
            return " insert into Sys_GroupDenyColumns "+ " (" + 
                  "ColumnId,GroupId,TableId"+") "+ 
                  " values (" + 
                  "'" + SqlStr(_ColumnId) + "','" + SqlStr(_GroupId) + "','" + SqlStr(_TableId) + "'" + 
                  ") ";
        }

        public string UpdateSql()
        {
            // Rewrites all three data columns of the row whose GroupDenyColumnId matches the
            // field, so the id must be loaded or set before calling.
            return " update Sys_GroupDenyColumns " + " set " +
                 "ColumnId='" + SqlStr(_ColumnId) + "',GroupId='" + SqlStr(_GroupId) + "',TableId='" + SqlStr(_TableId) + "'" + 
                  "  where "+
                 " GroupDenyColumnId='" + SqlStr(_GroupDenyColumnId) + "'";
        }

        public string DeleteSql()
        {
            // Removes only the row matched by _GroupDenyColumnId; the other fields play no part in
            // the statement.
            return "Delete Sys_GroupDenyColumns where GroupDenyColumnId='" + SqlStr(_GroupDenyColumnId) + "'";
        }
    }
}
