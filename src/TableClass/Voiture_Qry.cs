/*
 * Gives typed read access to the current row of a query over Voiture columns. Each property reads
 * one column by name through the inherited rsQuery getters.
 */
using System;
using SysBaseLibs;

namespace SysDataLibs.TableClass
{
	public class Voiture_Qry : rsQuery
	{
		public string FarmID
		{
			get
			{
				return GetString("FarmID");
			}
		}
		public long IsLock
		{
			get
			{
				return GetInt("IsLock");
			}
		}
		public string Names
		{
			get
			{
				return GetString("Names");
			}
		}
		public string NumberPlate
		{
			get
			{
				return GetString("NumberPlate");
			}
		}
		public long VoitureID
		{
			get
			{
				return GetInt("VoitureID");
			}
		}

		public Voiture_Qry()
		{
			// Initialize Object;
		}
	}
}
