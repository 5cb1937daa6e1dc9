/*
 * Typed read-only view of a GroupLevel query: GroupLevelID reads through the inherited GetInt
 * helper and Name through GetString, each by column name.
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
    public class GroupLevel_Qry : rsQuery
    {
        public long GroupLevelID
        {
            get { return GetInt("GroupLevelID"); }
        }

        public string Name
        {
            get { return GetString("Name"); }

        }
    }
}
