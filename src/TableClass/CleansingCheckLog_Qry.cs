/*
 * Exposes named columns of the current rsQuery row as typed read-only properties. LogDate and
 * UpdateTime are read through GetDateTime, the id, level and flag columns through GetInt as long,
 * and the rest as strings.
 */
using System;
using System.Text;
using SysBaseLibs;

namespace SysDataLibs.TableClass {
	public class CleansingCheckLog_Qry : rsQuery {
		public long AssessLevelID {
			get { return base.GetInt("AssessLevelID"); }
		}
		public string Executor {
			get { return base.GetString("Executor"); }
		}
		public long ID {
			get { return base.GetInt("ID"); }
		}
		public DateTime LogDate {
			get { return base.GetDateTime("LogDate"); }
		}
		public string MarketID {
			get { return base.GetString("MarketID"); }
		}
		public string Reason {
			get { return base.GetString("Reason"); }
		}
		public long SelfCheckFlag {
			get { return base.GetInt("SelfCheckFlag"); }
		}
		public DateTime UpdateTime {
			get { return base.GetDateTime("UpdateTime"); }
		}
		public string UserID {
			get { return base.GetString("UserID"); }
		}
	}
}
