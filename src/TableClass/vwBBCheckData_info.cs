/*
 * Holds one vwBBCheckData row as strings, filled from a DataRow, and renders it as an XML record
 * or as insert, update and delete SQL text. CheckBatch and QualifiedBatch go into SQL through
 * SqlNum, unquoted, and become NULL when they do not parse as numbers. ChkDate and ProductName go
 * through SqlText inside quotes.
 */
using System;
using System.Data;
using System.Globalization;
using System.Web.Script.Serialization;
using SysBaseLibs;

namespace SysDataLibs.TableClass
{
	public class vwBBCheckData_info : ITableInfo
	{
		public const string cCheckBatch = "CheckBatch";
		public const string cChkDate = "ChkDate";
		public const string cProductName = "ProductName";
		public const string cQualifiedBatch = "QualifiedBatch";

		#region Private Variable

		private string _CheckBatch = "";
		private string _ChkDate = "";
		private string _ProductName = "";
		private string _QualifiedBatch = "";

		#endregion
		/// <summary>
		/// A default object holds "" in every field, which InsertSql writes as NULL for both batch
		/// counts.
		/// </summary>
		public vwBBCheckData_info()
		{
			// Initialize the object;
		}

		public vwBBCheckData_info(DataRow poRow)
		{
			// Initialize from poRow;
			this.CreateTableInfo(poRow);
		}

		/// <summary>
		/// All four column names must exist in the DataRow, or its indexer throws and leaves the
		/// fields assigned before the missing one already set.
		/// </summary>
		public void CreateTableInfo(DataRow poRow)
		{
			// Create from poRow;
			_CheckBatch = UtilStr.StrFromObj(poRow[cCheckBatch]);
			_ChkDate = UtilStr.StrFromObj(poRow[cChkDate]);
			_ProductName = UtilStr.StrFromObj(poRow[cProductName]);
			_QualifiedBatch = UtilStr.StrFromObj(poRow[cQualifiedBatch]);
		}

		public string CheckBatch
		{
			get
			{
				return _CheckBatch;
			}
			set
			{
				_CheckBatch = value;
			}
		}

		public string ChkDate
		{
			get
			{
				return _ChkDate;
			}
			set
			{
				_ChkDate = value;
			}
		}

		public string ProductName
		{
			get
			{
				return _ProductName;
			}
			set
			{
				_ProductName = value;
			}
		}

		public string QualifiedBatch
		{
			get
			{
				return _QualifiedBatch;
			}
			set
			{
				_QualifiedBatch = value;
			}
		}

		/// <summary>
		/// ScriptIgnore keeps JavaScriptSerializer from emitting this computed XML property.
		/// </summary>
		[ScriptIgnore]
		public rsXmlNode DataXMLNode
		{
			get
			{
				rsXmlNode loNode = new rsXmlNode("vwBBCheckDataRecord", "");
				rsXmlNode loChild = null;

				loChild = new rsXmlNode(cCheckBatch, CheckBatch);
				loNode.AddChild(loChild);

				loChild = new rsXmlNode(cChkDate, ChkDate);
				loNode.AddChild(loChild);

				loChild = new rsXmlNode(cProductName, ProductName);
				loNode.AddChild(loChild);

				loChild = new rsXmlNode(cQualifiedBatch, QualifiedBatch);
				loNode.AddChild(loChild);

				return loNode;
			}
		}

		private static string SqlText(string pcValue)
		{
			return pcValue == null ? "" : pcValue.Replace("'", "''");
		}

		/// <summary>
		/// Example: "12" gives 12 and "" gives NULL, so an unset batch count is inserted as NULL
		/// rather than 0.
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
		/// Values run in the same order as the column list. A text value such as O'Neil is sent as
		/// 'O''Neil'.
		/// </summary>
		public string InsertSql()
		{
			return (" insert into vwBBCheckData " +
				 " (CheckBatch,ChkDate,ProductName,QualifiedBatch) " +
				 " values (" +
				SqlNum(_CheckBatch) + "," +
				"'" + SqlText(_ChkDate) + "'," +
				"'" + SqlText(_ProductName) + "'," +
				SqlNum(_QualifiedBatch) + ") "
				);

		}

		public string UpdateSql()
		{
			return (" update vwBBCheckData " +
					" set CheckBatch=" + SqlNum(_CheckBatch) + "," +
					"ChkDate='" + SqlText(_ChkDate) + "'," +
					"ProductName='" + SqlText(_ProductName) + "'," +
					"QualifiedBatch=" + SqlNum(_QualifiedBatch) + " " +
					" where  "
					);
		}

		public string DeleteSql()
		{
			return ("Delete vwBBCheckData" +
				" where "
				);
		}
	}
}
