// Replacement for the maker's SysBaseLibs.ThreadLog, which can't be had: writes a logged
// exception to the standard error stream.
using System;

namespace SysBaseLibs
{
    public static class ThreadLog
    {
        public static void LogException(Exception poException)
        {
            Console.Error.WriteLine(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " " + poException);
        }
    }
}
