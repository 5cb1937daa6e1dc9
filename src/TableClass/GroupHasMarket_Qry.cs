/*
 * Typed read-only view of a GroupHasMarket query: the GroupID and MarketID getters pass their
 * column names to the inherited GetString helper and hold no state.
 */
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using SysBaseLibs;

namespace SysDataLibs.TableClass
{
	//=====GroupHasMarket数据集处理类=====
	public class GroupHasMarket_Qry:rsQuery
	{
        public string GroupID
        {
            get { return GetString("GroupID"); }

        }
        public string MarketID
        {
            get { return GetString("MarketID"); }

        }
	}
}
