/*
 * Exposes the CorporationTypeID, IsLock and Names columns of the current rsQuery row as read-only
 * properties.
 */
using System.Text;
using SysBaseLibs;

namespace SysDataLibs.TableClass {
	public class CorporationType_Qry : rsQuery {
		public string CorporationTypeID {
			get { return base.GetString("CorporationTypeID"); }
		}
		public long IsLock {
			get { return base.GetInt("IsLock"); }
		}
		public string Names {
			get { return base.GetString("Names"); }
		}
	}
}
