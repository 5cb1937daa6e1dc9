/*
 * Gives typed, read-only access to named columns of the current row of an rsQuery result. Each
 * getter passes its column name to the base class's GetInt or GetString.
 */
using System.Text;
using SysBaseLibs;

namespace SysDataLibs.TableClass {
	public class CheckProjectTypeMapping_Qry : rsQuery {
		public long CheckItemId {
			get { return base.GetInt("CheckItemId"); }
		}
		public string CheckProjectTypeMappingID {
			get { return base.GetString("CheckProjectTypeMappingID"); }
		}
		public string szCheckItemTypeContent {
			get { return base.GetString("szCheckItemTypeContent"); }
		}
		public string szCheckItemTypeGreatCode {
			get { return base.GetString("szCheckItemTypeGreatCode"); }
		}
		public string szCheckItemTypeLittleCode {
			get { return base.GetString("szCheckItemTypeLittleCode"); }
		}
	}
}
