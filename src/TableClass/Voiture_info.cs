/*
 * Holds one Voiture row as strings and turns it into an XML record or into insert, update and
 * delete SQL text. A row can be copied in from a DataRow. It can also be loaded by VoitureID
 * through a DBConnSql query, which fills the fields only when exactly one row comes back. The SQL
 * builders quote text through SqlText and write IsLock and VoitureID through SqlNum, unquoted. As
 * a result, a value that does not parse as a number appears as NULL in the statement.
 */
using System;
using System.Data;
using System.Globalization;
using System.Web.Script.Serialization;
using SysBaseLibs;

namespace SysDataLibs.TableClass
{
	public class Voiture_info : ITableInfo
	{
		public const string cFarmID = "FarmID";
		public const string cIsLock = "IsLock";
		public const string cNames = "Names";
		public const string cNumberPlate = "NumberPlate";
		public const string cVoitureID = "VoitureID";

		#region Private Variable

		/// <summary>
		/// Column values are kept as text whatever the column's type. Each starts as "", and it
		/// stays "" when no row gets loaded.
		/// </summary>
		private string _FarmID = "";
		private string _IsLock = "";
		private string _Names = "";
		private string _NumberPlate = "";
		private string _VoitureID = "";

		#endregion
		public Voiture_info()
		{
			// Initialize the object;
		}

		public Voiture_info(DataRow poRow)
		{
			// Initialize from poRow;
			this.CreateTableInfo(poRow);
		}

		public void CreateTableInfo(DataRow poRow)
		{
			// Create from poRow;
			_FarmID = UtilStr.StrFromObj(poRow[cFarmID]);
			_IsLock = UtilStr.StrFromObj(poRow[cIsLock]);
			_Names = UtilStr.StrFromObj(poRow[cNames]);
			_NumberPlate = UtilStr.StrFromObj(poRow[cNumberPlate]);
			_VoitureID = UtilStr.StrFromObj(poRow[cVoitureID]);
		}

		public Voiture_info(string pcVoitureID, DBConnSql poDBConn)
		{
			// Initialize with VoitureID, DBConnSql;

			if (pcVoitureID.Trim().Length > 0 && poDBConn != null)
			{
				// The id goes inside quotes after any single quote is doubled, so O'X is sent as
				// 'O''X'.
				string lcSql = "select * from Voiture where VoitureID='" + SqlText(pcVoitureID) + "'";
				rsQuery loQuery = poDBConn.OpenQuery(lcSql);
				// Zero or several matching rows leave every field at "", the same result as an
				// empty id or a null connection.
				if (loQuery != null && loQuery.IsOpened && loQuery.RecCount == 1)
				{
					// The query is positioned on its single row before CurrentRow is read.
					loQuery.MoveFirst();
					this.CreateTableInfo(loQuery.CurrentRow);
				}
			}
		}

		public string FarmID
		{
			get
			{
				return _FarmID;
			}
			set
			{
				_FarmID = value;
			}
		}

		public string IsLock
		{
			get
			{
				return _IsLock;
			}
			set
			{
				_IsLock = value;
			}
		}

		public string Names
		{
			get
			{
				return _Names;
			}
			set
			{
				_Names = value;
			}
		}

		public string NumberPlate
		{
			get
			{
				return _NumberPlate;
			}
			set
			{
				_NumberPlate = value;
			}
		}

		public string VoitureID
		{
			get
			{
				return _VoitureID;
			}
			set
			{
				_VoitureID = value;
			}
		}

		[ScriptIgnore]
		public rsXmlNode DataXMLNode
		{
			get
			{
				rsXmlNode loNode = new rsXmlNode("VoitureRecord", "");
				rsXmlNode loChild = null;

				loChild = new rsXmlNode(cFarmID, FarmID);
				loNode.AddChild(loChild);

				loChild = new rsXmlNode(cIsLock, IsLock);
				loNode.AddChild(loChild);

				loChild = new rsXmlNode(cNames, Names);
				loNode.AddChild(loChild);

				loChild = new rsXmlNode(cNumberPlate, NumberPlate);
				loNode.AddChild(loChild);

				loChild = new rsXmlNode(cVoitureID, VoitureID);
				loNode.AddChild(loChild);

				return loNode;
			}
		}

		/// <summary>
		/// Doubles each single quote so the value can sit inside a quoted SQL literal. A null value
		/// gives "".
		/// </summary>
		private static string SqlText(string pcValue)
		{
			return pcValue == null ? "" : pcValue.Replace("'", "''");
		}

		/// <summary>
		/// Example: " 12 " gives 12 and "abc" gives NULL. "1,5" also gives NULL, because
		/// NumberStyles.Float allows no group separator.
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
		/// VoitureID is not among the inserted columns. The other four follow the order of the
		/// values list.
		/// </summary>
		public string InsertSql()
		{
			return (" insert into Voiture " +
				 " (FarmID,IsLock,Names,NumberPlate) " +
				 " values (" +
				"'" + SqlText(_FarmID) + "'," +
				SqlNum(_IsLock) + "," +
				"'" + SqlText(_Names) + "'," +
				"'" + SqlText(_NumberPlate) + "') "
				);

		}

		public string UpdateSql()
		{
			return (" update Voiture " +
					" set FarmID='" + SqlText(_FarmID) + "'," +
					"IsLock=" + SqlNum(_IsLock) + "," +
					"Names='" + SqlText(_Names) + "'," +
					"NumberPlate='" + SqlText(_NumberPlate) + "' " +
					" where  VoitureID=" + SqlNum(_VoitureID)
					);
		}

		public string DeleteSql()
		{
			return ("Delete Voiture" +
				" where VoitureID=" + SqlNum(_VoitureID)
				);
		}
	}
}
