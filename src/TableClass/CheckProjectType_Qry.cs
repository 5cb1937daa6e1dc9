/*
 * Exposes named columns of the current rsQuery row as typed read-only properties. The CheckItmeId
 * property reads the CheckItemId column, and StandardValue comes through GetDecimal. The id and
 * IsLock columns come through GetInt as long.
 */
using System.Text;
using SysBaseLibs;

namespace SysDataLibs.TableClass {
	public class CheckProjectType_Qry : rsQuery {
		public long CheckItmeId {
			get { return base.GetInt("CheckItemId"); }
		}
		public string CheckMethod {
			get { return base.GetString("CheckMethod"); }
		}
		public long CheckMethodId {
			get { return base.GetInt("CheckMethodId"); }
		}
		public long CheckProjectTypeID {
			get { return base.GetInt("CheckProjectTypeID"); }
		}
		public long IsLock {
			get { return base.GetInt("IsLock"); }
		}
		public string Name {
			get { return base.GetString("Name"); }
		}
		public string Standard {
			get { return base.GetString("Standard"); }
		}
		public decimal StandardValue {
			get { return base.GetDecimal("StandardValue"); }
		}
		public string Unit {
			get { return base.GetString("Unit"); }
		}
	}
}
