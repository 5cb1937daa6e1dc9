/*
 * Holds one viewWeightCheckLog row as strings and renders it as an XML record or as insert, update
 * and delete SQL text. Values arrive only through a DataRow, passed either to the constructor or
 * to CreateTableInfo, which reads all twelve columns by name. Unlike Voiture_info, this class has
 * no constructor that queries by id. AccurateCount, ID, SellerID and TotalCount go into SQL
 * through SqlNum without quotes. Every other column goes through SqlText inside quotes.
 */
using System;
using System.Data;
using System.Globalization;
using System.Web.Script.Serialization;
using SysBaseLibs;

namespace SysDataLibs.TableClass
{
	public class viewWeightCheckLog_info : ITableInfo
	{
		public const string cAccurateCount = "AccurateCount";
		public const string cExecutor = "Executor";
		public const string cFoodName = "FoodName";
		public const string cID = "ID";
		public const string cLogDate = "LogDate";
		public const string cMarketID = "MarketID";
		public const string cResult = "Result";
		public const string cSellerID = "SellerID";
		public const string cStallName = "StallName";
		public const string cTotalCount = "TotalCount";
		public const string cUpdateTime = "UpdateTime";
		public const string cUserID = "UserID";

		#region Private Variable

		/// <summary>
		/// Dates and counts are held as text too. LogDate and UpdateTime are therefore written to
		/// SQL exactly as stored, with only their single quotes doubled.
		/// </summary>
		private string _AccurateCount = "";
		private string _Executor = "";
		private string _FoodName = "";
		private string _ID = "";
		private string _LogDate = "";
		private string _MarketID = "";
		private string _Result = "";
		private string _SellerID = "";
		private string _StallName = "";
		private string _TotalCount = "";
		private string _UpdateTime = "";
		private string _UserID = "";

		#endregion
		/// <summary>
		/// Leaves every field as "". InsertSql on a fresh object therefore writes NULL for the four
		/// numeric columns and '' for the rest.
		/// </summary>
		public viewWeightCheckLog_info()
		{
			// Initialize the object;
		}

		public viewWeightCheckLog_info(DataRow poRow)
		{
			// Initialize from poRow;
			this.CreateTableInfo(poRow);
		}

		/// <summary>
		/// The DataRow indexer throws when a column name is missing, so the row must carry all
		/// twelve names. If one is missing, fields assigned before it are already changed.
		/// </summary>
		public void CreateTableInfo(DataRow poRow)
		{
			// Create from poRow;
			_AccurateCount = UtilStr.StrFromObj(poRow[cAccurateCount]);
			_Executor = UtilStr.StrFromObj(poRow[cExecutor]);
			_FoodName = UtilStr.StrFromObj(poRow[cFoodName]);
			_ID = UtilStr.StrFromObj(poRow[cID]);
			_LogDate = UtilStr.StrFromObj(poRow[cLogDate]);
			_MarketID = UtilStr.StrFromObj(poRow[cMarketID]);
			_Result = UtilStr.StrFromObj(poRow[cResult]);
			_SellerID = UtilStr.StrFromObj(poRow[cSellerID]);
			_StallName = UtilStr.StrFromObj(poRow[cStallName]);
			_TotalCount = UtilStr.StrFromObj(poRow[cTotalCount]);
			_UpdateTime = UtilStr.StrFromObj(poRow[cUpdateTime]);
			_UserID = UtilStr.StrFromObj(poRow[cUserID]);

		}

		/// <summary>
		/// The setters accept any string. Nothing checks that a numeric column holds a number until
		/// SqlNum turns a non-number into NULL.
		/// </summary>
		public string AccurateCount
		{
			get
			{
				return _AccurateCount;
			}
			set
			{
				_AccurateCount = value;
			}
		}

		public string Executor
		{
			get
			{
				return _Executor;
			}
			set
			{
				_Executor = value;
			}
		}

		public string FoodName
		{
			get
			{
				return _FoodName;
			}
			set
			{
				_FoodName = value;
			}
		}

		public string ID
		{
			get
			{
				return _ID;
			}
			set
			{
				_ID = value;
			}
		}

		public string LogDate
		{
			get
			{
				return _LogDate;
			}
			set
			{
				_LogDate = value;
			}
		}

		public string MarketID
		{
			get
			{
				return _MarketID;
			}
			set
			{
				_MarketID = value;
			}
		}

		public string Result
		{
			get
			{
				return _Result;
			}
			set
			{
				_Result = value;
			}
		}

		public string SellerID
		{
			get
			{
				return _SellerID;
			}
			set
			{
				_SellerID = value;
			}
		}

		public string StallName
		{
			get
			{
				return _StallName;
			}
			set
			{
				_StallName = value;
			}
		}

		public string TotalCount
		{
			get
			{
				return _TotalCount;
			}
			set
			{
				_TotalCount = value;
			}
		}

		public string UpdateTime
		{
			get
			{
				return _UpdateTime;
			}
			set
			{
				_UpdateTime = value;
			}
		}

		public string UserID
		{
			get
			{
				return _UserID;
			}
			set
			{
				_UserID = value;
			}
		}

		/// <summary>
		/// ScriptIgnore keeps JavaScriptSerializer from emitting this computed XML property
		/// alongside the string properties.
		/// </summary>
		[ScriptIgnore]
		public rsXmlNode DataXMLNode
		{
			get
			{
				// Children are added in the same order as the constants. Each child is named by
				// its column and holds the stored string unchanged.
				rsXmlNode loNode = new rsXmlNode("viewWeightCheckLogRecord", "");
				rsXmlNode loChild = null;

				loChild = new rsXmlNode(cAccurateCount, AccurateCount);
				loNode.AddChild(loChild);

				loChild = new rsXmlNode(cExecutor, Executor);
				loNode.AddChild(loChild);

				loChild = new rsXmlNode(cFoodName, FoodName);
				loNode.AddChild(loChild);

				loChild = new rsXmlNode(cID, ID);
				loNode.AddChild(loChild);

				loChild = new rsXmlNode(cLogDate, LogDate);
				loNode.AddChild(loChild);

				loChild = new rsXmlNode(cMarketID, MarketID);
				loNode.AddChild(loChild);

				loChild = new rsXmlNode(cResult, Result);
				loNode.AddChild(loChild);

				loChild = new rsXmlNode(cSellerID, SellerID);
				loNode.AddChild(loChild);

				loChild = new rsXmlNode(cStallName, StallName);
				loNode.AddChild(loChild);

				loChild = new rsXmlNode(cTotalCount, TotalCount);
				loNode.AddChild(loChild);

				loChild = new rsXmlNode(cUpdateTime, UpdateTime);
				loNode.AddChild(loChild);

				loChild = new rsXmlNode(cUserID, UserID);
				loNode.AddChild(loChild);

				return loNode;
			}
		}

		/// <summary>
		/// Uses the same quote doubling as the other table classes: a'b becomes a''b, and null
		/// becomes "".
		/// </summary>
		private static string SqlText(string pcValue)
		{
			return pcValue == null ? "" : pcValue.Replace("'", "''");
		}

		/// <summary>
		/// Trims the value and parses it with the invariant culture. So "3.0" gives 3.0, "3,0"
		/// gives NULL, and an empty stored value also gives NULL.
		/// </summary>
		private static string SqlNum(string pcValue)
		{
			decimal nValue;
			if (pcValue != null && decimal.TryParse(pcValue.Trim(), NumberStyles.Float, CultureInfo.InvariantCulture, out nValue))
			{
				return nValue.ToString(CultureInfo.InvariantCulture);
			}
			return "NULL";
		}

		/// <summary>
		/// Column order here must match the values order below. Numeric columns go through SqlNum
		/// without quotes, and text and date columns go through SqlText inside quotes. ID is
		/// written explicitly.
		/// </summary>
		public string InsertSql()
		{
			return (" insert into viewWeightCheckLog " +
				 " (AccurateCount,Executor,FoodName,ID,LogDate,MarketID,Result,SellerID,StallName,TotalCount,UpdateTime,UserID) " +
				 " values (" +
				SqlNum(_AccurateCount) + "," +
				"'" + SqlText(_Executor) + "'," +
				"'" + SqlText(_FoodName) + "'," +
				SqlNum(_ID) + "," +
				"'" + SqlText(_LogDate) + "'," +
				"'" + SqlText(_MarketID) + "'," +
				"'" + SqlText(_Result) + "'," +
				SqlNum(_SellerID) + "," +
				"'" + SqlText(_StallName) + "'," +
				SqlNum(_TotalCount) + "," +
				"'" + SqlText(_UpdateTime) + "'," +
				"'" + SqlText(_UserID) + "') "
				);

		}

		/// <summary>
		/// Assigns each column in the same quoting style as InsertSql, ID included.
		/// </summary>
		public string UpdateSql()
		{
			return (" update viewWeightCheckLog " +
					" set AccurateCount=" + SqlNum(_AccurateCount) + "," +
					"Executor='" + SqlText(_Executor) + "'," +
					"FoodName='" + SqlText(_FoodName) + "'," +
					"ID=" + SqlNum(_ID) + "," +
					"LogDate='" + SqlText(_LogDate) + "'," +
					"MarketID='" + SqlText(_MarketID) + "'," +
					"Result='" + SqlText(_Result) + "'," +
					"SellerID=" + SqlNum(_SellerID) + "," +
					"StallName='" + SqlText(_StallName) + "'," +
					"TotalCount=" + SqlNum(_TotalCount) + "," +
					"UpdateTime='" + SqlText(_UpdateTime) + "'," +
					"UserID='" + SqlText(_UserID) + "' " +
					" where  "
					);
		}

		public string DeleteSql()
		{
			return ("Delete viewWeightCheckLog" +
				" where "
				);
		}
	}
}
