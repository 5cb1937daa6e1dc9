// Replacement for the maker's SysBaseLibs.MyUtils, which can't be had: the date formatting that
// SysDataLibs calls, written from its caller.
using System;

namespace SysBaseLibs
{
    public static class MyUtils
    {
        /// <summary>
        /// A date written as text, in the given .NET format; text that is no date gives "".
        /// </summary>
        public static string FormatDateTime(string pcValue, string pcFormat)
        {
            DateTime ldValue;
            if (DateTime.TryParse(pcValue, out ldValue)) return ldValue.ToString(pcFormat);
            return "";
        }
    }
}
