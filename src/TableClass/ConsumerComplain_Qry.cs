/*
 * Exposes named columns of the current rsQuery row as typed read-only properties. LogDate and
 * UpdateTime come through GetDateTime, ID, SellerID and StallID through GetInt as long, and the
 * remaining columns as strings, while ConsumerComplain_info holds the same columns as text.
 */
using System;
using System.Text;
using SysBaseLibs;

namespace SysDataLibs.TableClass {
	public class ConsumerComplain_Qry : rsQuery {
		public string Consumer {
			get { return base.GetString("Consumer"); }
		}
		public string Content {
			get { return base.GetString("Content"); }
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
		public string Result {
			get { return base.GetString("Result"); }
		}
		public long SellerID {
			get { return base.GetInt("SellerID"); }
		}
		public long StallID {
			get { return base.GetInt("StallID"); }
		}
		public DateTime UpdateTime {
			get { return base.GetDateTime("UpdateTime"); }
		}
		public string UserID {
			get { return base.GetString("UserID"); }
		}
	}
}
