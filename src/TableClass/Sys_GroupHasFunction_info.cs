/*
 * Holds one Sys_GroupHasFunction row in memory as strings and turns it back into XML or into
 * insert, update and delete SQL text. The row can be filled from a DataRow, by looking it up on
 * the FunctionID and GroupID pair, or through the setters. That pair is the key for the lookup,
 * the update and the delete. Every value spliced into SQL goes first through SqlStr, which doubles
 * single quotes.
 */
using System;
using System.Web.Script.Serialization;
using SysBaseLibs;



namespace SysDataLibs.TableClass
{
    public class Sys_GroupHasFunction_info : ITableInfo
    {
        #region 常量定义

        /// <summary>
        /// These names serve as DataRow column indexers in CreateTableInfo, as XML element names in
        /// DataXMLNode, and in the SQL column lists, so changing one affects all three uses.
        /// </summary>
        public const string cFunctionID = "FunctionID";
        public const string cGroupID = "GroupID";
        public const string cIsAdd = "IsAdd";
        public const string cIsAudit = "IsAudit";
        public const string cIsBrowse = "IsBrowse";
        public const string cIsDelete = "IsDelete";
        public const string cIsPrint = "IsPrint";
        public const string cIsUpdate = "IsUpdate";
        #endregion
        #region 变量定义
        /// <summary>
        /// The fields start as empty strings rather than null, so an instance that was never filled
        /// still produces values for the XML and the SQL.
        /// </summary>
        private string _FunctionID = "";        
        private string _GroupID = "";        
        /// <summary>
        /// The flags are kept exactly as StrFromObj returned them, are never parsed, and are
        /// written back inside quotes.
        /// </summary>
        private string _IsAdd = "";        
        private string _IsAudit = "";        
        private string _IsBrowse = "";        
        private string _IsDelete = "";        
        private string _IsPrint = "";        
        private string _IsUpdate = "";        

        #endregion
        public Sys_GroupHasFunction_info()
        {
        }
        public Sys_GroupHasFunction_info(System.Data.DataRow poRow)
        {
            CreateTableInfo(poRow);
        }

        /// <summary>
        /// The row must contain all eight columns; otherwise the DataRow string indexer throws
        /// ArgumentException before any later field is set.
        /// </summary>
        public void CreateTableInfo(System.Data.DataRow poRow)
        {
             _FunctionID = UtilStr.StrFromObj(poRow[cFunctionID]);
             _GroupID = UtilStr.StrFromObj(poRow[cGroupID]);
             _IsAdd = UtilStr.StrFromObj(poRow[cIsAdd]);
             _IsAudit = UtilStr.StrFromObj(poRow[cIsAudit]);
             _IsBrowse = UtilStr.StrFromObj(poRow[cIsBrowse]);
             _IsDelete = UtilStr.StrFromObj(poRow[cIsDelete]);
             _IsPrint = UtilStr.StrFromObj(poRow[cIsPrint]);
             _IsUpdate = UtilStr.StrFromObj(poRow[cIsUpdate]);
        }
        /// <summary>
        /// Loads only when both ids are non-blank after trimming and a connection is given; a null
        /// id throws on Trim.
        /// </summary>
        public Sys_GroupHasFunction_info(string pcFunctionID,string pcGroupID,DBConnSql poDBConn)
        {
            if(pcFunctionID.Trim().Length>0 && pcGroupID.Trim().Length>0 && poDBConn !=null )
            {
                // Both key values are escaped before splicing, so O'Neil becomes O''Neil and stays
                // inside its quoted literal.
                string sql = "select * from Sys_GroupHasFunction where FunctionID='"+SqlStr(pcFunctionID)+"' and GroupID='"+SqlStr(pcGroupID)+"'";
                rsQuery rsTab = poDBConn.OpenQuery(sql);
                   // A result of zero rows, or of more than one row for the pair, leaves every
                   // field at its empty default instead of throwing.
                   if(rsTab !=null && rsTab.IsOpened && rsTab.RecCount==1)
                   {
                        // The query is positioned on its first record before CurrentRow is read.
                        rsTab.MoveFirst();
                        CreateTableInfo(rsTab.CurrentRow);
                   }
            }
        }

        private static string SqlStr(string pcValue)
        {
            // Example: a'b becomes a''b, and null becomes an empty string, so a setter given null
            // cannot break the SQL text.
            return (pcValue == null) ? string.Empty : pcValue.Replace("'", "''");
        }

        #region 属性
        /// <summary>
        /// 功能标识
        /// </summary>
        public string FunctionID
        {
            get { return _FunctionID; }
            set { _FunctionID = value; }
        }
        
        /// <summary>
        /// 组标识
        /// </summary>
        public string GroupID
        {
            get { return _GroupID; }
            set { _GroupID = value; }
        }
        
        /// <summary>
        /// 是否有添加权限
        /// </summary>
        public string IsAdd
        {
            get { return _IsAdd; }
            set { _IsAdd = value; }
        }
        
        /// <summary>
        /// 是否有审核权限
        /// </summary>
        public string IsAudit
        {
            get { return _IsAudit; }
            set { _IsAudit = value; }
        }
        
        /// <summary>
        /// 是否有浏览权限
        /// </summary>
        public string IsBrowse
        {
            get { return _IsBrowse; }
            set { _IsBrowse = value; }
        }
        
        /// <summary>
        /// 是否有删除权限
        /// </summary>
        public string IsDelete
        {
            get { return _IsDelete; }
            set { _IsDelete = value; }
        }
        
        /// <summary>
        /// 是否有打印权限
        /// </summary>
        public string IsPrint
        {
            get { return _IsPrint; }
            set { _IsPrint = value; }
        }
        
        /// <summary>
        /// 是否有修改权限
        /// </summary>
        public string IsUpdate
        {
            get { return _IsUpdate; }
            set { _IsUpdate = value; }
        }

        #endregion


        /// <summary>
        /// ScriptIgnore keeps JavaScriptSerializer from emitting this computed property when the
        /// object is serialized to JSON.
        /// </summary>
        [ScriptIgnore]
        public rsXmlNode DataXMLNode
        {
            get
            {
                // A fresh tree is built on every read, so setter changes show in the next read. It
                // has one child per column, in the order of the constants.
                rsXmlNode oXmlNode = new rsXmlNode("Sys_GroupHasFunctionRecord", "");

                rsXmlNode oChildNode = null;

                oChildNode = new rsXmlNode(cFunctionID, this.FunctionID);
                oXmlNode.AddChild(oChildNode);

                oChildNode = new rsXmlNode(cGroupID, this.GroupID);
                oXmlNode.AddChild(oChildNode);

                oChildNode = new rsXmlNode(cIsAdd, this.IsAdd);
                oXmlNode.AddChild(oChildNode);

                oChildNode = new rsXmlNode(cIsAudit, this.IsAudit);
                oXmlNode.AddChild(oChildNode);

                oChildNode = new rsXmlNode(cIsBrowse, this.IsBrowse);
                oXmlNode.AddChild(oChildNode);

                oChildNode = new rsXmlNode(cIsDelete, this.IsDelete);
                oXmlNode.AddChild(oChildNode);

                oChildNode = new rsXmlNode(cIsPrint, this.IsPrint);
                oXmlNode.AddChild(oChildNode);

                oChildNode = new rsXmlNode(cIsUpdate, this.IsUpdate);
                oXmlNode.AddChild(oChildNode);


                return oXmlNode;
           }
       }
        /// <summary>
        /// Every column, the flags included, is written as a quoted string literal.
        /// </summary>
        public String InsertSql()
        {
            //创建insert sql 字符串
            String sql = " insert into Sys_GroupHasFunction " +
                " (FunctionID,GroupID,IsAdd,IsAudit,IsBrowse,IsDelete,IsPrint,IsUpdate)  values ('" + 
                    SqlStr(_FunctionID) + "','" + 
                    SqlStr(_GroupID) + "','" + 
                    SqlStr(_IsAdd) + "','" + 
                    SqlStr(_IsAudit) + "','" + 
                    SqlStr(_IsBrowse) + "','" + 
                    SqlStr(_IsDelete) + "','" + 
                    SqlStr(_IsPrint) + "','" + 
                    SqlStr(_IsUpdate) + "') ";
            
            return sql;
        }
        /// <summary>
        /// Only the six flags are set, and the current FunctionID and GroupID form the WHERE
        /// clause. Changing an id through its setter first retargets the update to the row with the
        /// new ids.
        /// </summary>
        public String UpdateSql()
        {
            //创建 update  sql 字符串
            String sql = " update Sys_GroupHasFunction " +
                " set " + "IsAdd='" + SqlStr(_IsAdd) + "'," + "IsAudit='" + SqlStr(_IsAudit) + "'," + "IsBrowse='" + SqlStr(_IsBrowse) + "'," + "IsDelete='" + SqlStr(_IsDelete) + "'," + "IsPrint='" + SqlStr(_IsPrint) + "'," + "IsUpdate='" + SqlStr(_IsUpdate) + "' " +
                " where  FunctionID='" + SqlStr(_FunctionID) + "' and GroupID='" + SqlStr(_GroupID) + "'";
            return sql;
        }
        /// <summary>
        /// Uses the same key pair as UpdateSql, so the ids must be set for the intended row.
        /// </summary>
        public String DeleteSql()
        {
            //创建 delete  sql 字符串
            String sql = "Delete Sys_GroupHasFunction where FunctionID='" + SqlStr(_FunctionID) + "' and GroupID='" + SqlStr(_GroupID) + "'";

            return sql;
        }

    }
}
