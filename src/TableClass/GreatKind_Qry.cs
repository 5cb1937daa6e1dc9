/*
 * Exposes GreatKind columns as typed read-only properties over an rsQuery result. Each getter
 * passes its column name to the inherited GetString or GetInt helper and keeps no state of its
 * own.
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
	//=====GreatKind数据集处理类=====
	public class GreatKind_Qry:rsQuery
	{
        /// <summary>
        /// Column name strings in these getters must match the query's column names exactly.
        /// </summary>
        public string GreatKindID
        {
            get { return GetString("GreatKindID"); }

        }
        public long IsLock
        {
            get { return GetInt("IsLock"); }

        }
        public string Name
        {
            get { return GetString("Name"); }

        }
        public string Remark
        {
            get { return GetString("Remark"); }

        }
        public long SortNumber
        {
            get { return GetInt("SortNumber"); }

        }
	}
}
