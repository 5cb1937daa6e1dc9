/*
 * Reads a data dictionary column's id, name, width and three flags from a DataRow once, in the
 * constructor, and exposes them read-only. SetDbConn only stores a connection alongside these
 * values.
 */
using System.Data;
using SysBaseLibs;

namespace SysDataLibs
{
    /// <summary>
    /// One column of the data dictionary, built from a Sys_TableColumns row.
    /// </summary>
    public class rsDDColumn
    {
        private string _ColumnId = "";
        private string _ColumnName = "";
        private int _Width = 0;
        private bool _IsVisable = false;
        private bool _IsAuto = false;
        private bool _IsPrimaryKey = false;
        private DBConnSql _DBConn = null;

        /// <summary>
        /// The row must have all six named columns, or the DataRow indexer throws. DBNull in a text
        /// column becomes "", and Width is read as text before it is passed to Utils.ValI.
        /// </summary>
        public rsDDColumn(DataRow poRow)
        {
            _ColumnId = UtilStr.StrFromObj(poRow["ColumnId"]);
            _ColumnName = UtilStr.StrFromObj(poRow["ColumnName"]);
            _Width = Utils.ValI(UtilStr.StrFromObj(poRow["Width"]));
            _IsVisable = Utils.ObjToBool(poRow["IsVisable"]);
            _IsAuto = Utils.ObjToBool(poRow["IsAuto"]);
            _IsPrimaryKey = Utils.ObjToBool(poRow["IsPrimaryKey"]);
        }

        public void SetDbConn(DBConnSql poDBConn)
        {
            _DBConn = poDBConn;
        }

        public string ColumnId
        {
            get { return _ColumnId; }
        }

        public string ColumnName
        {
            get { return _ColumnName; }
        }

        public int Width
        {
            get { return _Width; }
        }

        public bool IsVisable
        {
            get { return _IsVisable; }
        }

        public bool IsAuto
        {
            get { return _IsAuto; }
        }

        public bool IsPrimaryKey
        {
            get { return _IsPrimaryKey; }
        }
    }
}
