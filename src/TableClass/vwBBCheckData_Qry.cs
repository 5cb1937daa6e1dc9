/*
 * Gives typed read access to the current query row over vwBBCheckData columns. The two batch
 * counts come back as long, while ChkDate is read as a string.
 */
using System;
using SysBaseLibs;

namespace SysDataLibs.TableClass
{
	public class vwBBCheckData_Qry : rsQuery
	{
		public long CheckBatch
		{
			get
			{
				return GetInt("CheckBatch");
			}
		}
		public string ChkDate
		{
			get
			{
				return GetString("ChkDate");
			}
		}
		public string ProductName
		{
			get
			{
				return GetString("ProductName");
			}
		}
		public long QualifiedBatch
		{
			get
			{
				return GetInt("QualifiedBatch");
			}
		}

		public vwBBCheckData_Qry()
		{
			// Initialize Object;
		}
	}
}
