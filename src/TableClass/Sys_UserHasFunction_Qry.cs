/*
 * Gives typed, read-only access to the current row of a user-function query, with the two ids as
 * strings and six permission flags as booleans, each read by column name through rsQuery.
 */
using System.Text;
using System.Data;
using System.Web.Security; 
using System.Web.Script.Serialization; 
using SysBaseLibs;


namespace SysDataLibs.TableClass
{
	public  class Sys_UserHasFunction_Qry : rsQuery
	{
		public string FunctionId
		{
			get { return base.GetString("FunctionId");}
		}

		public bool IsAdd
		{
			get { return base.GetBool("IsAdd");}
		}

		public bool IsAudit
		{
			get { return base.GetBool("IsAudit");}
		}

		public bool IsBrowse
		{
			get { return base.GetBool("IsBrowse");}
		}

		public bool IsDelete
		{
			get { return base.GetBool("IsDelete");}
		}

		public bool IsPrint
		{
			get { return base.GetBool("IsPrint");}
		}

		public bool IsUpdate
		{
			get { return base.GetBool("IsUpdate");}
		}

		public string UserId
		{
			get { return base.GetString("UserId");}
		}
	}
}
