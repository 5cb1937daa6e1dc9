/*
 * Returns today's date moved by the ENTERDATEMONTH setting's month count, as a short date string.
 */
using System;

namespace SysDataLibs
{
    public static class SysDefault
    {
        public static string EnterDataDate() {
            DateTime lDate = System.DateTime.Now;

            lDate = lDate.AddMonths(AppEnv.SysSetObj.GetInt("ENTERDATEMONTH"));

            return lDate.ToShortDateString();
        }
    }
}
