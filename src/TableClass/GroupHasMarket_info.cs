/*
 * Holds one GroupHasMarket row, which pairs a GroupID with a MarketID, and turns it into SQL text
 * or an XML node. The row can be filled from a DataRow or by querying the table through DBConnSql
 * with both keys. The SQL builders read the two private fields and escape quotes through SqlStr,
 * and both columns together form the key in every where clause.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using SysBaseLibs;
using System.Web.Script.Serialization;

namespace SysDataLibs.TableClass
{
	//=====GroupHasMarket数据集处理类=====
	public class  GroupHasMarket_info:ITableInfo
	{
		/// <summary>
		/// Column names used by CreateTableInfo to read the DataRow and by DataXMLNode to name
		/// child nodes.
		/// </summary>
		public const string cGroupID="GroupID"; 
		public const string cMarketID="MarketID"; 

		private string _GroupID="";
		private string _MarketID="";
		
        public GroupHasMarket_info()
		{}
        public GroupHasMarket_info(DataRow poRow)
		{
            CreateTableInfo(poRow);
		}
        public void CreateTableInfo(DataRow poRow)
		{
            _GroupID = UtilStr.StrFromObj(poRow[cGroupID]);
            _MarketID = UtilStr.StrFromObj(poRow[cMarketID]);
		}
        public GroupHasMarket_info(string pcGroupID, string pcMarketID, DBConnSql poDBConn)
		{
            // Blank keys or a null connection skip the query and leave both fields empty; a null
            // key throws at Trim.
            if(pcGroupID.Trim().Length>0 && pcMarketID.Trim().Length>0 && poDBConn!=null)
			{
                string lcSql = "select * from GroupHasMarket where GroupID='" + SqlStr(pcGroupID) + "' and MarketID='" + SqlStr(pcMarketID) + "'";
                rsQuery loTab = poDBConn.OpenQuery(lcSql);
                // Fields are filled only when exactly one row matches; zero or several matches
                // leave them empty.
                if (loTab != null && loTab.IsOpened && loTab.RecCount == 1)
                {
                    loTab.MoveFirst();
                    CreateTableInfo(loTab.CurrentRow);
                }
			}
		}

        /// <summary>
        /// Doubles single quotes so a value like a'b becomes a''b inside the quoted SQL literal;
        /// null becomes an empty string.
        /// </summary>
        private static string SqlStr(string pcValue)
        {
            return pcValue == null ? "" : pcValue.Replace("'", "''");
        }
		
		public string  GroupID
		{
			get 
			{
				return _GroupID;
			}
			set 
			{
				_GroupID = value;
			}
		}
		
		public string  MarketID
		{
			get 
			{
				return _MarketID;
			}
			set 
			{
				_MarketID = value;
			}
		}
		
        [ScriptIgnore]  // 此标签明确不作JSON序列化
        public rsXmlNode DataXMLNode
        {
            get
            {
                // The record node gets one child per column, GroupID then MarketID, each named by
                // its column constant.
                rsXmlNode loNode = new rsXmlNode("GroupHasMarketRecord", "");

                rsXmlNode loData = null;
                loData = new rsXmlNode(cGroupID, GroupID);
                loNode.AddChild(loData);
                loData = new rsXmlNode(cMarketID, MarketID);
                loNode.AddChild(loData);

                return loNode;
            }
	       }

		public string InsertSql()
		{
            return " insert into GroupHasMarket " +
                    " (" +
                    "GroupID," +
                    "MarketID" +
                    ") " +
                    " values " +
                    "(" +
            "'" + SqlStr(_GroupID) + "'," +
            "'" + SqlStr(_MarketID) + "'" +
			") ";    
		}
		
		public string  UpdateSql()
		{
			string lcSetList=" ";
			string lcWhere="";

			if (lcSetList!="")
			    lcWhere = " where " + " GroupID='" + SqlStr(_GroupID) + "' and MarketID='" + SqlStr(_MarketID) + "'";
			string lcSql = " update GroupHasMarket " + 
				" set " +
		lcSetList
		           +lcWhere;
	        return lcSql;
		}
		
		public string  DeleteSql()
		{
            // Matches on both keys, so only the row for this exact GroupID and MarketID pair is
            // removed.
            return "Delete GroupHasMarket where GroupID='" + SqlStr(_GroupID) + "' and MarketID='" + SqlStr(_MarketID) + "'"; 
		}
	  }
}
