// Replacement for the maker's SysBaseLibs.UtilStr, which can't be had: the string helpers that
// SysDataLibs calls, written from their callers.
using System;

namespace SysBaseLibs
{
    public static class UtilStr
    {
        /// <summary>
        /// A value as text; null and DBNull give "".
        /// </summary>
        public static string StrFromObj(object poValue)
        {
            if (poValue == null || poValue == DBNull.Value) return "";
            return poValue.ToString();
        }

        /// <summary>
        /// Upper case and trimmed; null gives "".
        /// </summary>
        public static string UAndT(string pcValue)
        {
            return (pcValue ?? "").Trim().ToUpper();
        }

        /// <summary>
        /// Splits a comma list; a blank string gives an empty array.
        /// </summary>
        public static Array StrToArray(string pcValue)
        {
            return StrToArrayEx(pcValue, ",");
        }

        public static Array StrToArrayEx(string pcValue, string pcSeparator)
        {
            if (string.IsNullOrEmpty(pcValue)) return new string[0];
            return pcValue.Split(new string[] { pcSeparator }, StringSplitOptions.None);
        }

        public static string Replicate(string pcValue, int piTimes)
        {
            string lcResult = "";
            for (int i = 0; i < piTimes; i++) lcResult += pcValue;
            return lcResult;
        }
    }
}
