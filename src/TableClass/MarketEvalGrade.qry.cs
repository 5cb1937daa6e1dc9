/*
 * Exposes the columns of a MarketEvalGrade query result as typed, read-only properties. Each
 * property is a thin wrapper that passes a fixed column name to a getter inherited from rsQuery.
 * The class adds no state of its own, so every value comes from the base class.
 */
using System;
using System.Data;
using System.Web;
using System.Security.Cryptography;
using System.Xml.Serialization;
using System.Web.Script.Serialization;
using Newtonsoft.Json;

using SysBaseLibs;
using SysSecLibs;

namespace SysDataLibs.TableClass
{
	#region MarketEvalGrade_Qry

	/// <summary>
	/// All members are getters. The declared return type of each property decides which base
	/// accessor is used: GetInt for long, GetBool, GetString or GetDateTime.
	/// </summary>
	public class MarketEvalGrade_Qry : rsQuery 
    {
        public long EvalGradeID
        {
            get { return base.GetInt("EvalGradeID"); }
        }
        public long EvaluationID
        {
            get { return base.GetInt("EvaluationID"); }
        }
        public long EvaluationItemID
        {
            get { return base.GetInt("EvaluationItemID"); }
        }
        /// <summary>
        /// IsSelf is read through GetBool. Month, Year and Score come back as long through GetInt,
        /// not as text.
        /// </summary>
        public bool IsSelf
        {
            get { return base.GetBool("IsSelf"); }
        }
        public string MarketID
        {
            get { return base.GetString("MarketID"); }
        }
        public long Month
        {
            get { return base.GetInt("Month"); }
        }
        public long Score
        {
            get { return base.GetInt("Score"); }
        }
        /// <summary>
        /// ScoreDate and TimeCreated use GetDateTime, so callers receive DateTime values rather
        /// than strings.
        /// </summary>
        public DateTime ScoreDate
        {
            get { return base.GetDateTime("ScoreDate"); }
        }
        public string ScoreUser
        {
            get { return base.GetString("ScoreUser"); }
        }
        public DateTime TimeCreated
        {
            get { return base.GetDateTime("TimeCreated"); }
        }
        public string UserID
        {
            get { return base.GetString("UserID"); }
        }
        public long Year
        {
            get { return base.GetInt("Year"); }
        }
	}

	#endregion
}
