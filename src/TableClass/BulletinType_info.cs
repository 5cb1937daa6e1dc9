/*
 * Holds one BulletinType record as two string fields and turns it into an XML node or SQL
 * statement text. A record is filled either from a DataRow or by loading the row whose key matches
 * through a DBConnSql connection. The insert, update and delete methods build statements from the
 * current field values, with single quotes doubled, but do not run them.
 */
using System;
using System.Web.Script.Serialization;
using SysBaseLibs;

namespace SysDataLibs.TableClass
{
    /// <summary>
    ///自动生成的数据表类，数据表为：BulletinType
    /// </summary> 
    public class BulletinType_info : ITableInfo
    {

        #region 字段常量定义
        public const string cBulletinTypeID = "BulletinTypeID";
        public const string cNames = "Names";
        #endregion

        #region 构造处理函数

        public BulletinType_info()
        {
        }


        public BulletinType_info(System.Data.DataRow poRow)
        {
            CreateTableInfo(poRow);
        }

        /// <summary>
        /// Both columns are copied through UtilStr.StrFromObj; the row must contain BulletinTypeID
        /// and Names columns, because the DataRow indexer throws for a missing column name.
        /// </summary>
        public void CreateTableInfo(System.Data.DataRow poRow)
        {
            _BulletinTypeID = UtilStr.StrFromObj(poRow[cBulletinTypeID]);
            _Names = UtilStr.StrFromObj(poRow[cNames]);
        }


        /// <summary>
        ///根据主键来填充表格数据
        /// </summary> 
        /// <param name="pcBulletinTypeID">主键</param> 
        /// <param name="poDBConn" >数据库连接类</param>
        public BulletinType_info(string pcBulletinTypeID, DBConnSql poDBConn)
        {
            // A blank or whitespace-only key, or a null connection, skips the query and leaves
            // both fields as empty strings.
            if (pcBulletinTypeID.Trim().Length > 0 && poDBConn != null)
            {
                string lcSQL = "select * from BulletinType where " + "BulletinTypeID='" + pcBulletinTypeID.Replace("'", "''") + "'";
                rsQuery loRs = poDBConn.OpenQuery(lcSQL);
                // Fields are filled only when exactly one row matches the key; zero or several
                // matches leave them empty, with no error raised.
                if ((loRs != null) && (loRs.IsOpened) && loRs.RecCount == 1)
                {
                    loRs.MoveFirst();
                    CreateTableInfo(loRs.CurrentRow);
                }
            }
        }

        #endregion

        #region 属性定义
        string _BulletinTypeID = "";
        public string BulletinTypeID
        {
            get { return _BulletinTypeID; }
            set { _BulletinTypeID = value; }
        }
        string _Names = "";
        public string Names
        {
            get { return _Names; }
            set { _Names = value; }
        }
        /// <summary>
        /// Hidden from JavaScriptSerializer output; each read builds a new BulletinTypeRecord node
        /// with one child per field, named by the column constants.
        /// </summary>
        [ScriptIgnore]
        public rsXmlNode DataXMLNode
        {
            get
            {
                rsXmlNode loRoot = new rsXmlNode("BulletinTypeRecord", "");

                rsXmlNode fieldNode = null;
                fieldNode = new rsXmlNode(cBulletinTypeID, BulletinTypeID);
                loRoot.AddChild(fieldNode);

                fieldNode = new rsXmlNode(cNames, Names);
                loRoot.AddChild(fieldNode);

                return loRoot;
            }
        }
        #endregion

        /// <summary>
        /// Doubles each single quote so that a value such as O'Neil becomes O''Neil inside the
        /// quoted SQL literal; null becomes an empty string.
        /// </summary>
        private static string SqlText(string pcValue)
        {
            return pcValue == null ? "" : pcValue.Replace("'", "''");
        }

        public string InsertSql()
        {
            string lcSQL = " insert into BulletinType " +
                " (BulletinTypeID,Names) " +
                " values ('" +
                SqlText(_BulletinTypeID) + "','" +
                SqlText(_Names) + "') ";
            return lcSQL;
        }

        /// <summary>
        /// Only Names is written; BulletinTypeID is used as the key in the where clause, so
        /// changing that field makes the statement target a different row.
        /// </summary>
        public string UpdateSql()
        {
            string lcSQL = " update BulletinType " +
                " set Names='" + SqlText(_Names) + "' " +
                " where " +
                " BulletinTypeID='" + SqlText(_BulletinTypeID) + "'";
            return lcSQL;
        }

        public string DeleteSql()
        {
            string lcSQL = "Delete BulletinType where BulletinTypeID='" + SqlText(_BulletinTypeID) + "'";
            return lcSQL;
        }
    }
}
