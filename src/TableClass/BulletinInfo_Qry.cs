/*
 * Wraps a BulletinInfo query result and reads each column of the row under the cursor through the
 * base class getters: GetInt for numeric columns, GetString for text and GetDateTime for
 * UpdateTime. Each property looks up its column by a literal name, so these names must match the
 * result's columns exactly, including the lowercase content.
 */
using System;
using SysBaseLibs;

namespace SysDataLibs.TableClass
{
    /// <summary>
    ///自动生成的查询数据表类，查询表为：BulletinInfo
    /// </summary> 
    public class BulletinInfo_Qry : rsQuery
    {
        public long AuditFlag
        {
            get { return GetInt("AuditFlag"); }
        }
        public long BulletinTypeID
        {
            get { return GetInt("BulletinTypeID"); }
        }
        public string content
        {
            get { return GetString("content"); }
        }
        public long ID
        {
            get { return GetInt("ID"); }
        }
        public string MarketID
        {
            get { return GetString("MarketID"); }
        }
        public string Title
        {
            get { return GetString("Title"); }
        }
        public DateTime UpdateTime
        {
            get { return GetDateTime("UpdateTime"); }
        }
        public string UserID
        {
            get { return GetString("UserID"); }
        }
    }
}
