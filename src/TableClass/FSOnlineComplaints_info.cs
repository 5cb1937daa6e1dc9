/*
 * Converts rows of the FSOnlineComplaints table between ADO.NET rows, an XML record and SQL text.
 * FSOnlineComplaints_info holds all nineteen columns as strings. It is loaded from a DataRow, or
 * from a lookup by OnlineComplaintsID over DBConnSql, and edited through properties. It then
 * produces a full insert, a delete, or one of three narrow updates, each changing only its own
 * group of columns. Flag and count columns are written through SqlNumber, so numeric text goes out
 * unquoted. FSOnlineComplaints_Qry exposes the same columns from an rsQuery's current row with
 * their dates as DateTime and their flags and count as Int64.
 */
using System;
using System.Web.Script.Serialization;
using System.Data;
using System.Globalization;

using SysBaseLibs;

namespace SysDataLibs.TableClass
{
   public class FSOnlineComplaints_info: ITableInfo
    {
          public const string cAcceptancePeople="AcceptancePeople";//---受理人
          public const string cAssignedNo="AssignedNo";//---派单编号
          public const string cComplaintsDept="ComplaintsDept";//---接待科室
          public const string cComplaintType="ComplaintType";//---投诉类型
          public const string cContactTel="ContactTel";//---联系电话
          public const string cCreateDate="CreateDate";//---投诉日期
          public const string cEndHandleDate="EndHandleDate";//---截至日期
          public const string cEndHandleDateCount="EndHandleDateCount";//---截至日期计算
          public const string cIsAudit="IsAudit";//---公开审核（0待审核 1通过 2不通过）
          public const string cIsDeleted="IsDeleted";//---删除
          public const string cIsReply="IsReply";//---是否回复
          public const string cOnlineComplaintsContent="OnlineComplaintsContent";//---咨询内容
          public const string cOnlineComplaintsID="OnlineComplaintsID";//---线上投诉咨询ID
          public const string cOnlineComplaintsIP="OnlineComplaintsIP";//---投诉人IP
          public const string cOnlineComplaintsName="OnlineComplaintsName";//---投诉人姓名
          public const string cOnlineComplaintsRemark="OnlineComplaintsRemark";//---备注描述
          public const string cReplyContent="ReplyContent";//---回复内容（投诉人查看需审核为公开）
          public const string cReplyDate="ReplyDate";//---回复日期
          public const string cReplyPeople="ReplyPeople";//---回复人

        /// <summary>
        /// Fields default to "" and stay strings even for the date, flag and count columns.
        /// Conversion happens only when SQL text is built, or in the Qry class.
        /// </summary>
        private    string    _AcceptancePeople="";//---受理人
        private    string    _AssignedNo="";//---派单编号
        private    string    _ComplaintsDept="";//---接待科室
        private    string    _ComplaintType="";//---投诉类型
        private    string    _ContactTel="";//---联系电话
        private    string    _CreateDate="";//---投诉日期
        private    string    _EndHandleDate="";//---截至日期
        private    string    _EndHandleDateCount="";//---截至日期计算
        private    string    _IsAudit="";//---公开审核（0待审核 1通过 2不通过）
        private    string    _IsDeleted="";//---删除
        private    string    _IsReply="";//---是否回复
        private    string    _OnlineComplaintsContent="";//---咨询内容
        private    string    _OnlineComplaintsID="";//---线上投诉咨询ID
        private    string    _OnlineComplaintsIP="";//---投诉人IP
        private    string    _OnlineComplaintsName="";//---投诉人姓名
        private    string    _OnlineComplaintsRemark="";//---备注描述
        private    string    _ReplyContent="";//---回复内容（投诉人查看需审核为公开）
        private    string    _ReplyDate="";//---回复日期
        private    string    _ReplyPeople="";//---回复人


        public FSOnlineComplaints_info()
        {
        }

        public FSOnlineComplaints_info(DataRow poRow)
        {
           CreateTableInfo(poRow);
        }

        /// <summary>
        /// Copies all nineteen columns by constant name. A row missing any of them makes the
        /// DataRow indexer throw ArgumentException before the remaining fields are set, so fields
        /// already assigned keep their new values.
        /// </summary>
        public void CreateTableInfo(DataRow poRow)
        {
            _AcceptancePeople = UtilStr.StrFromObj(poRow[cAcceptancePeople]);
            _AssignedNo = UtilStr.StrFromObj(poRow[cAssignedNo]);
            _ComplaintsDept = UtilStr.StrFromObj(poRow[cComplaintsDept]);
            _ComplaintType = UtilStr.StrFromObj(poRow[cComplaintType]);
            _ContactTel = UtilStr.StrFromObj(poRow[cContactTel]);
            _CreateDate = UtilStr.StrFromObj(poRow[cCreateDate]);
            _EndHandleDate = UtilStr.StrFromObj(poRow[cEndHandleDate]);
            _EndHandleDateCount = UtilStr.StrFromObj(poRow[cEndHandleDateCount]);
            _IsAudit = UtilStr.StrFromObj(poRow[cIsAudit]);
            _IsDeleted = UtilStr.StrFromObj(poRow[cIsDeleted]);
            _IsReply = UtilStr.StrFromObj(poRow[cIsReply]);
            _OnlineComplaintsContent = UtilStr.StrFromObj(poRow[cOnlineComplaintsContent]);
            _OnlineComplaintsID = UtilStr.StrFromObj(poRow[cOnlineComplaintsID]);
            _OnlineComplaintsIP = UtilStr.StrFromObj(poRow[cOnlineComplaintsIP]);
            _OnlineComplaintsName = UtilStr.StrFromObj(poRow[cOnlineComplaintsName]);
            _OnlineComplaintsRemark = UtilStr.StrFromObj(poRow[cOnlineComplaintsRemark]);
            _ReplyContent = UtilStr.StrFromObj(poRow[cReplyContent]);
            _ReplyDate = UtilStr.StrFromObj(poRow[cReplyDate]);
            _ReplyPeople = UtilStr.StrFromObj(poRow[cReplyPeople]);
        }

        /// <summary>
        /// pcOnlineComplaintsID must be non-null because Trim is called on it. A blank id or a null
        /// connection leaves every field "".
        /// </summary>
        public FSOnlineComplaints_info(string pcOnlineComplaintsID,DBConnSql poDBConn)
        {
           if(pcOnlineComplaintsID.Trim().Length>0 && poDBConn!=null)
           {
              // Doubling single quotes keeps the id inside its literal in the where clause.
              string lcSQL="select * from FSOnlineComplaints where OnlineComplaintsID='"+pcOnlineComplaintsID.Replace("'","''")+"'";
              rsQuery   lqQry=poDBConn.OpenQuery(lcSQL);
              // The row is copied only when exactly one match comes back. With no match, or with
              // duplicates, the instance stays empty and OnlineComplaintsID reads "".
              if(lqQry!=null && lqQry.IsOpened && lqQry.RecCount==1)
              {
                 lqQry.MoveFirst();
                 CreateTableInfo(lqQry.CurrentRow);
              }
           }
        }

        public string AcceptancePeople
        {
           get { return _AcceptancePeople;}
           set { _AcceptancePeople=value;}
        }

        public string AssignedNo
        {
           get { return _AssignedNo;}
           set { _AssignedNo=value;}
        }

        public string ComplaintsDept
        {
           get { return _ComplaintsDept;}
           set { _ComplaintsDept=value;}
        }

        public string ComplaintType
        {
           get { return _ComplaintType;}
           set { _ComplaintType=value;}
        }

        public string ContactTel
        {
           get { return _ContactTel;}
           set { _ContactTel=value;}
        }

        public string CreateDate
        {
           get { return _CreateDate;}
           set { _CreateDate=value;}
        }

        public string EndHandleDate
        {
           get { return _EndHandleDate;}
           set { _EndHandleDate=value;}
        }

        public string EndHandleDateCount
        {
           get { return _EndHandleDateCount;}
           set { _EndHandleDateCount=value;}
        }

        public string IsAudit
        {
           get { return _IsAudit;}
           set { _IsAudit=value;}
        }

        public string IsDeleted
        {
           get { return _IsDeleted;}
           set { _IsDeleted=value;}
        }

        public string IsReply
        {
           get { return _IsReply;}
           set { _IsReply=value;}
        }

        public string OnlineComplaintsContent
        {
           get { return _OnlineComplaintsContent;}
           set { _OnlineComplaintsContent=value;}
        }

        public string OnlineComplaintsID
        {
           get { return _OnlineComplaintsID;}
           set { _OnlineComplaintsID=value;}
        }

        public string OnlineComplaintsIP
        {
           get { return _OnlineComplaintsIP;}
           set { _OnlineComplaintsIP=value;}
        }

        public string OnlineComplaintsName
        {
           get { return _OnlineComplaintsName;}
           set { _OnlineComplaintsName=value;}
        }

        public string OnlineComplaintsRemark
        {
           get { return _OnlineComplaintsRemark;}
           set { _OnlineComplaintsRemark=value;}
        }

        public string ReplyContent
        {
           get { return _ReplyContent;}
           set { _ReplyContent=value;}
        }

        public string ReplyDate
        {
           get { return _ReplyDate;}
           set { _ReplyDate=value;}
        }

        public string ReplyPeople
        {
           get { return _ReplyPeople;}
           set { _ReplyPeople=value;}
        }

        /// <summary>
        /// ScriptIgnore keeps this property out of JavaScriptSerializer output. A new node tree is
        /// built on each get, with one child per column, in the order of the constants.
        /// </summary>
        [ScriptIgnore()]
        public rsXmlNode DataXMLNode
        {
           get
           {
              rsXmlNode lqRecord = new rsXmlNode("FSOnlineComplaintsRecord", "");
              rsXmlNode lqNode = null;

              lqNode=new rsXmlNode(cAcceptancePeople,this.AcceptancePeople);
              lqRecord.AddChild(lqNode);
              lqNode=new rsXmlNode(cAssignedNo,this.AssignedNo);
              lqRecord.AddChild(lqNode);
              lqNode=new rsXmlNode(cComplaintsDept,this.ComplaintsDept);
              lqRecord.AddChild(lqNode);
              lqNode=new rsXmlNode(cComplaintType,this.ComplaintType);
              lqRecord.AddChild(lqNode);
              lqNode=new rsXmlNode(cContactTel,this.ContactTel);
              lqRecord.AddChild(lqNode);
              lqNode=new rsXmlNode(cCreateDate,this.CreateDate);
              lqRecord.AddChild(lqNode);
              lqNode=new rsXmlNode(cEndHandleDate,this.EndHandleDate);
              lqRecord.AddChild(lqNode);
              lqNode=new rsXmlNode(cEndHandleDateCount,this.EndHandleDateCount);
              lqRecord.AddChild(lqNode);
              lqNode=new rsXmlNode(cIsAudit,this.IsAudit);
              lqRecord.AddChild(lqNode);
              lqNode=new rsXmlNode(cIsDeleted,this.IsDeleted);
              lqRecord.AddChild(lqNode);
              lqNode=new rsXmlNode(cIsReply,this.IsReply);
              lqRecord.AddChild(lqNode);
              lqNode=new rsXmlNode(cOnlineComplaintsContent,this.OnlineComplaintsContent);
              lqRecord.AddChild(lqNode);
              lqNode=new rsXmlNode(cOnlineComplaintsID,this.OnlineComplaintsID);
              lqRecord.AddChild(lqNode);
              lqNode=new rsXmlNode(cOnlineComplaintsIP,this.OnlineComplaintsIP);
              lqRecord.AddChild(lqNode);
              lqNode=new rsXmlNode(cOnlineComplaintsName,this.OnlineComplaintsName);
              lqRecord.AddChild(lqNode);
              lqNode=new rsXmlNode(cOnlineComplaintsRemark,this.OnlineComplaintsRemark);
              lqRecord.AddChild(lqNode);
              lqNode=new rsXmlNode(cReplyContent,this.ReplyContent);
              lqRecord.AddChild(lqNode);
              lqNode=new rsXmlNode(cReplyDate,this.ReplyDate);
              lqRecord.AddChild(lqNode);
              lqNode=new rsXmlNode(cReplyPeople,this.ReplyPeople);
              lqRecord.AddChild(lqNode);
              return    lqRecord;
           }
        }

        /// <summary>
        /// Produces text for inside a quoted literal. The caller supplies the quotes; null gives ""
        /// and ' is doubled.
        /// </summary>
        private static string SqlText(string pcValue)
        {
            return pcValue == null ? "" : pcValue.Replace("'", "''");
        }

        /// <summary>
        /// Emits a value as a bare number when it parses, otherwise as a quoted literal. For
        /// example, "1" gives 1 and " -2.50 " gives -2.50 (decimal keeps the scale). "" gives ''
        /// and null also gives ''.
        /// </summary>
        private static string SqlNumber(string pcValue)
        {
            decimal ldValue;
            // The allowed styles cover surrounding spaces, a leading sign and a decimal point
            // only. InvariantCulture makes "." the decimal point whatever the thread culture is,
            // so "1,000", "3,5" and "1e3" all fail to parse and fall through to the quoted form.
            if (pcValue != null && decimal.TryParse(pcValue, NumberStyles.AllowLeadingWhite | NumberStyles.AllowTrailingWhite | NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture, out ldValue))
                return ldValue.ToString(CultureInfo.InvariantCulture);
            // A value that fails to parse still goes in with its quotes escaped. The database then
            // decides whether that text converts to the column's type.
            return "'" + SqlText(pcValue) + "'";
        }

        /// <summary>
        /// Writes all nineteen columns in one statement. IsAudit, IsDeleted, IsReply and
        /// EndHandleDateCount go through SqlNumber, while the dates and everything else are quoted
        /// text left for the database to convert. For example, IsAudit "0" is emitted as 0, but an
        /// unset IsAudit is emitted as ''.
        /// </summary>
        public  string InsertSql()
        {
            string lcSql = " insert into FSOnlineComplaints " +
                " (OnlineComplaintsID,OnlineComplaintsIP,OnlineComplaintsName,OnlineComplaintsContent,IsAudit,IsDeleted,IsReply,CreateDate,ComplaintsDept,ReplyPeople,ReplyDate,ReplyContent,EndHandleDateCount,EndHandleDate,OnlineComplaintsRemark,ContactTel,ComplaintType,AssignedNo,AcceptancePeople) " +
                " values ('" + SqlText(_OnlineComplaintsID) + "','" + SqlText(_OnlineComplaintsIP) + "','" + SqlText(_OnlineComplaintsName) + "','" + SqlText(_OnlineComplaintsContent) + "'," + SqlNumber(_IsAudit) + "," + SqlNumber(_IsDeleted) + "," + SqlNumber(_IsReply) + ",'" + SqlText(_CreateDate) + "','" + SqlText(_ComplaintsDept) + "','" + SqlText(_ReplyPeople) + "','" + SqlText(_ReplyDate) + "','" + SqlText(_ReplyContent) + "'," + SqlNumber(_EndHandleDateCount) + ",'" + SqlText(_EndHandleDate) + "','" + SqlText(_OnlineComplaintsRemark) + "','" + SqlText(_ContactTel) + "','" + SqlText(_ComplaintType) + "','" + SqlText(_AssignedNo) + "','" + SqlText(_AcceptancePeople) + "') ";
            return lcSql;
        }

        /// <summary>
        /// Records a reply. IsReply is set to the literal 1 whatever _IsReply holds, together with
        /// the reply date, person and content. Only the row whose OnlineComplaintsID matches is
        /// changed, and the other columns are untouched.
        /// </summary>
        public string UpdateReplySql()
        {
            string lcSql = " update FSOnlineComplaints " + " set IsReply=1" + ",ReplyDate='" + SqlText(_ReplyDate) + "'" + ", ReplyPeople='" + SqlText(_ReplyPeople) + "'" + ",ReplyContent='" + SqlText(_ReplyContent) + "'" + " where " +
              " OnlineComplaintsID='" + SqlText(_OnlineComplaintsID) + "'";
            return lcSql;
        }
       /// <summary>
       /// Changes EndHandleDate alone. EndHandleDateCount is not recomputed here, so any link
       /// between the two is up to the caller.
       /// </summary>
       public string UpdateDelaySql()
        {
            string lcSql = " update FSOnlineComplaints " + " set EndHandleDate='" + SqlText(_EndHandleDate) + "'" +  " where " +
              " OnlineComplaintsID='" + SqlText(_OnlineComplaintsID) + "'";
            return lcSql;
        }
        /// <summary>
        /// Changes only ComplaintsDept on the row keyed by OnlineComplaintsID. No other column of
        /// that row is altered.
        /// </summary>
        public string UpdateComplaintsDeptSql()
        {
            string lcSql = " update FSOnlineComplaints " + " set ComplaintsDept='" + SqlText(_ComplaintsDept) + "'" + " where " +
              " OnlineComplaintsID='" + SqlText(_OnlineComplaintsID) + "'";
            return lcSql;
        }
        /// <summary>
        /// Removes the row itself. The IsDeleted column is neither read nor set by this statement.
        /// </summary>
        public string DeleteSql()
        {
            string lcSql = "Delete FSOnlineComplaints where OnlineComplaintsID='" + SqlText(_OnlineComplaintsID) + "'";
            return lcSql;
        }
    }

    /// <summary>
    /// Read-only typed view over the current row of an rsQuery. CreateDate, EndHandleDate and
    /// ReplyDate come back as DateTime. EndHandleDateCount, IsAudit, IsDeleted and IsReply come
    /// back as Int64, whereas FSOnlineComplaints_info holds all of them as strings.
    /// </summary>
    public class FSOnlineComplaints_Qry : rsQuery
    {
       public  string AcceptancePeople
       {
          get {return GetString("AcceptancePeople"); }
       }

       public  string AssignedNo
       {
          get {return GetString("AssignedNo"); }
       }

       public  string ComplaintsDept
       {
          get {return GetString("ComplaintsDept"); }
       }

       public  string ComplaintType
       {
          get {return GetString("ComplaintType"); }
       }

       public  string ContactTel
       {
          get {return GetString("ContactTel"); }
       }

       public  DateTime CreateDate
       {
          get {return GetDateTime("CreateDate"); }
       }

       public  DateTime EndHandleDate
       {
          get {return GetDateTime("EndHandleDate"); }
       }

       public  Int64 EndHandleDateCount
       {
          get {return GetInt("EndHandleDateCount"); }
       }

       public  Int64 IsAudit
       {
          get {return GetInt("IsAudit"); }
       }

       public  Int64 IsDeleted
       {
          get {return GetInt("IsDeleted"); }
       }

       public  Int64 IsReply
       {
          get {return GetInt("IsReply"); }
       }

       public  string OnlineComplaintsContent
       {
          get {return GetString("OnlineComplaintsContent"); }
       }

       public  string OnlineComplaintsID
       {
          get {return GetString("OnlineComplaintsID"); }
       }

       public  string OnlineComplaintsIP
       {
          get {return GetString("OnlineComplaintsIP"); }
       }

       public  string OnlineComplaintsName
       {
          get {return GetString("OnlineComplaintsName"); }
       }

       public  string OnlineComplaintsRemark
       {
          get {return GetString("OnlineComplaintsRemark"); }
       }

       public  string ReplyContent
       {
          get {return GetString("ReplyContent"); }
       }

       public  DateTime ReplyDate
       {
          get {return GetDateTime("ReplyDate"); }
       }

       public  string ReplyPeople
       {
          get {return GetString("ReplyPeople"); }
       }


    }
}
