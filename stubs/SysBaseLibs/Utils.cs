// Replacement for the maker's SysBaseLibs.Utils, which can't be had: the value conversions that
// SysDataLibs calls, written from their callers.
using System;
using System.Globalization;

namespace SysBaseLibs
{
    public static class Utils
    {
        /// <summary>
        /// True for a true bool, a non-zero number, or the text 1, Y, YES, T or TRUE in any case.
        /// </summary>
        public static bool ObjToBool(object poValue)
        {
            if (poValue is bool) return (bool)poValue;
            string lcValue = UtilStr.UAndT(UtilStr.StrFromObj(poValue));
            if (lcValue == "Y" || lcValue == "YES" || lcValue == "T" || lcValue == "TRUE") return true;
            return ValD(lcValue) != 0;
        }

        /// <summary>
        /// The whole part of a number written as text; text that is no number gives 0.
        /// </summary>
        public static int ValI(string pcValue)
        {
            return (int)Math.Truncate(ValD(pcValue));
        }

        public static double ValD(string pcValue)
        {
            double ldValue;
            if (double.TryParse((pcValue ?? "").Trim(), NumberStyles.Any, CultureInfo.InvariantCulture, out ldValue)) return ldValue;
            return 0;
        }
    }
}
