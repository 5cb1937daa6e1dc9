/*
 * Gives typed read access to the current row of a query over viewWeightCheckLog columns. Counts
 * and IDs come back as long through GetInt, and LogDate and UpdateTime come back as DateTime
 * through GetDateTime. All other columns are read as strings.
 */
using System;
using SysBaseLibs;

namespace SysDataLibs.TableClass
{
	public class viewWeightCheckLog_Qry : rsQuery
	{
		public long AccurateCount
		{
			get
			{
				return GetInt("AccurateCount");
			}
		}
		public string Executor
		{
			get
			{
				return GetString("Executor");
			}
		}
		public string FoodName
		{
			get
			{
				return GetString("FoodName");
			}
		}
		public long ID
		{
			get
			{
				return GetInt("ID");
			}
		}
		/// <summary>
		/// Here LogDate is read as a DateTime, while viewWeightCheckLog_info keeps the same column
		/// as text.
		/// </summary>
		public DateTime LogDate
		{
			get
			{
				return GetDateTime("LogDate");
			}
		}
		public string MarketID
		{
			get
			{
				return GetString("MarketID");
			}
		}
		public string Result
		{
			get
			{
				return GetString("Result");
			}
		}
		public long SellerID
		{
			get
			{
				return GetInt("SellerID");
			}
		}
		public string StallName
		{
			get
			{
				return GetString("StallName");
			}
		}
		public long TotalCount
		{
			get
			{
				return GetInt("TotalCount");
			}
		}
		public DateTime UpdateTime
		{
			get
			{
				return GetDateTime("UpdateTime");
			}
		}
		public string UserID
		{
			get
			{
				return GetString("UserID");
			}
		}

		public viewWeightCheckLog_Qry()
		{
			// Initialize Object;
		}
	}
}
