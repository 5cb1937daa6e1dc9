/*
 * Static helpers for ASP.NET pages that act on the current HttpContext. They convert text for
 * HTML, script or SQL output, read the logged-in user from session state, and read or write keys
 * inside one named multi-value cookie. Other helpers send the browser to a message page, a login
 * form or a popup. The permission and operation error methods turn small integer codes into
 * negative error codes. These pass through ErrRedirect, which fills in a default return type, to
 * PageRedirect. CheckLogin and LoginOut build on the session value read by GetUserSession, and the
 * class itself holds no state.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Xml.Linq;
using System.Data.SqlClient;
using Newtonsoft.Json;
using System.Web.Script.Serialization;
using SysBaseLibs;

namespace SysDataLibs
{
    public  class WebLibs
    {
        /// <summary>
        /// Edits the caller's string in place and leaves null untouched. Only "\r" is replaced, so
        /// "a b\r\nc" becomes "a&amp;nbsp;b&lt;br&gt;\nc".
        /// </summary>
        public  static void AreaToHtml(ref string pcStr)
        {
            if (null != pcStr)
            {
                pcStr = pcStr.Replace(" ", "&nbsp;");
                pcStr = pcStr.Replace("\r", "<br>");
            }
        }

        /// <summary>
        /// The two-character pairs are replaced before the single characters, so "a\r\nb" becomes
        /// "a b" with one space, not two. A null message throws.
        /// </summary>
        public  static string ConvertURLMsg(string pcURLMsg)
        {
            pcURLMsg = pcURLMsg.Replace("\n\r", " ");
            pcURLMsg = pcURLMsg.Replace("\r\n", " ");
            pcURLMsg = pcURLMsg.Replace("\r", " ");
            pcURLMsg = pcURLMsg.Replace("\n", " ");

            return pcURLMsg;
        }

        public  static System.Web.UI.WebControls.Unit IntToUnit(int piPixels)
        {
            // Building the text "120px" and parsing it gives a Unit of type Pixel for 120.
            return System.Web.UI.WebControls.Unit.Parse(piPixels.ToString() + "px");
        }

        public  static string ColorToHex(System.Drawing.Color poColor)
        {

            // ToArgb packs alpha, red, green and blue as AARRGGBB, and "X8" pads it to eight hex
            // digits. Color.FromArgb(255, 255, 0, 0) gives "FFFF0000".
            string HexValue = poColor.ToArgb().ToString("X8");

            // Skipping the first two digits drops alpha, so "FFFF0000" becomes "#FF0000".
            HexValue = "#" + HexValue.Substring(2, 6);

            return HexValue;
        }

        //获取当前页面的名称
        public static string CurPageName
        {
            // The page name joins the last folder and the file name. "/Admin/User.aspx?id=3"
            // splits into "", "Admin" and "User.aspx" and gives "Admin_User.aspx". A root page
            // "/Default.aspx" gives "_Default.aspx", because the first part is empty.
            get
            {
                string lcPageName = "";

                string[] aPathAndQuery = System.Web.HttpContext.Current.Request.Url.PathAndQuery.Split('?');

                if (aPathAndQuery != null && aPathAndQuery.Length > 0)
                {
                    string lcPath = aPathAndQuery[0];

                    string[] aPathParts = lcPath.Split('/');

                    if (aPathParts != null && aPathParts.Length > 0)
                    {

                        // A single part only occurs when the path holds no "/" at all, and then
                        // the whole path is the name.
                        if (aPathParts.Length == 1)
                            lcPageName = aPathParts[0];
                        else
                            lcPageName = aPathParts[aPathParts.Length - 2] + "_" + aPathParts[aPathParts.Length - 1];
                    }
                }



                return lcPageName;


            }
        }


        /// <summary>
        /// 判断是否已登录系统
        /// </summary>
        public static UserSession GetUserSession()
        {
            UserSession loReturn = null;

            try
            {
                // Session is checked first because it is null for requests that run without
                // session state.
                if (System.Web.HttpContext.Current.Session != null && System.Web.HttpContext.Current.Session["SUZHOUUserInfoIdInSession"] != null)
                {
                    loReturn = (UserSession)System.Web.HttpContext.Current.Session["SUZHOUUserInfoIdInSession"];
                }
            }
            catch {

            }
            
            return loReturn;
        }


        public static UserSession CheckLogin()
        {
            UserSession loReturn = null;

            loReturn = GetUserSession();

            if (loReturn == null)
            {
                // The empty form posts to the login page with target _top, so the whole window is
                // replaced even inside frames. The alert tells the user they are not logged in or
                // have timed out.
                System.Web.HttpContext.Current.Response.Write("<form id='Form2' method='post' action='/Login/Index' target='_top'   ></form><script>alert('对不起！ 您还没有登录或超时'); Form2.submit();</script>");
                // Ending the response stops the rest of the page. In practice the caller only
                // continues when a user was found.
                System.Web.HttpContext.Current.Response.End();
            }

            return loReturn;
        }

        /// <summary>
        /// 从Cookie中读取值
        /// </summary>
        /// <param name="pcCookieKey">Cookie的键</param>
        public static string GetCookieValue(string pcCookieKey)
        {
            // Both one-argument cookie methods use the same cookie name, so values written by
            // SetCookieValue(key, value) are read back by GetCookieValue(key).
            return GetCookieValue(pcCookieKey, "SUZHOUCookieKeySYF");
        }

        /// <summary>
        ///  从Cookie中读取值
        /// </summary>
        /// <param name="pcCookieKey">Cookie的键</param>
        /// <param name="pcCookieName">Cookie的名称</param>
        public static string GetCookieValue(string pcCookieKey, string pcCookieName)
        {
            string lcReturn = "";

            // If the browser is reported as not supporting cookies, nothing is read. A missing
            // cookie or key also gives "", so the result is not null.
            if (System.Web.HttpContext.Current.Request.Browser.Cookies)
            {
                System.Web.HttpCookie loCookie = System.Web.HttpContext.Current.Request.Cookies[pcCookieName];

                if (loCookie != null)
                {
                    string lcReadValue = loCookie[pcCookieKey];
                    if (null != lcReadValue)
                        lcReturn = lcReadValue;
                }
            }

            return lcReturn;
        }

        /// <summary>
        /// 写值到Cookie中
        /// </summary>
        /// <param name="pcCookieKey">Cookie的键</param>
        /// <param name="pcCookieValue">Cookie的值</param>
        public static void SetCookieValue(string pcCookieKey, string pcCookieValue)
        {
            SetCookieValue(pcCookieKey, pcCookieValue, "SUZHOUCookieKeySYF");
        }

        /// <summary>
        /// 写值到Cookie中
        /// </summary>
        /// <param name="pcCookieKey">Cookie的键</param>
        /// <param name="pcCookieValue">Cookie的值</param>
        /// <param name="pcCookieName">Cookie的名称</param>
        public static void SetCookieValue(string pcCookieKey, string pcCookieValue, string pcCookieName)
        {
            if (System.Web.HttpContext.Current.Request.Browser.Cookies)
            {
                // The cookie sent back starts from the request's copy, so the other keys already
                // stored in it are kept.
                System.Web.HttpCookie loCookie = System.Web.HttpContext.Current.Request.Cookies[pcCookieName];

                if (loCookie == null)
                    loCookie = new HttpCookie(pcCookieName);

                // Values.Add on a name/value collection appends to an existing key, which would
                // give a comma-joined value. Removing the key first leaves exactly one value.
                loCookie.Values.Remove(pcCookieKey);
                loCookie.Values.Add(pcCookieKey, pcCookieValue);
                // Each write resets the expiry to six months from now, which renews every key in
                // the cookie.
                loCookie.Expires = System.DateTime.Now.AddMonths(6);

                System.Web.HttpContext.Current.Response.SetCookie(loCookie);
            }

        }

        /// <summary>
        /// 转换成能存入数据的字符串
        /// </summary>
        /// <param name="pcStr">待转换的字符串</param>
        /// <param name="TypeUse">转换类型（转换后能得不同的结果） </param>
        /// <returns>返回转转后的字符串</returns>
        public static string CvStrByType(ref string pcStr, CovType TypeUse)
        {
            // The text is trimmed in every branch, and the trimmed value is written back through
            // ref even for the default case. A null pcStr throws here.
            pcStr = pcStr.Trim();
            switch (TypeUse)
            {
                // Backslashes are doubled first, so the "\\n" and "\\'" escapes added later are
                // not doubled again. "it's\r\nok" becomes "it\'s\nok" in the form of a
                // single-quoted script string.
                case CovType.Type1:
                    pcStr = pcStr.Replace("\\", "\\\\");
                    pcStr = pcStr.Replace("\r\n", "\\n");
                    pcStr = pcStr.Replace("\r", "");
                    pcStr = pcStr.Replace("\n", "");
                    pcStr = pcStr.Replace("'", "\\'");
                    break;
                case CovType.Type2:    //网页显示专用

                    // The "&" must be replaced first; if it came after the other replacements it
                    // would turn the "&lt;", "&gt;" and "&nbsp;" just made into "&amp;lt;" and so
                    // on.
                    pcStr = pcStr.Replace("&", "&amp;");
                    pcStr = pcStr.Replace("<", "&lt;");
                    pcStr = pcStr.Replace(">", "&gt;");
                    pcStr = pcStr.Replace(" ", "&nbsp;");
                    pcStr = pcStr.Replace("'", "’");
                    // The "\r\n" pair goes before the lone "\r" and "\n", so a Windows line break
                    // gives one "<br>", not two.
                    pcStr = pcStr.Replace("\r\n", "<br>");
                    pcStr = pcStr.Replace("\r", "<br>");
                    pcStr = pcStr.Replace("\n", "<br>");
                    break;
                case CovType.Type3:
                    // Only "<br>" in its four casings is turned back into a line break. Entities
                    // made by the other conversions are left as they are.
                    pcStr = pcStr.Replace("<br>", "\r\n");
                    pcStr = pcStr.Replace("<BR>", "\r\n");
                    pcStr = pcStr.Replace("<Br>", "\r\n");
                    pcStr = pcStr.Replace("<bR>", "\r\n");
                    break;
                case CovType.Type4:

                    // "&", "<" and ">" go first, so the "&nbsp;", "<br>" and the entities made
                    // after them stay intact: "a <b" becomes "a&nbsp;&lt;b".
                    pcStr = pcStr.Replace("&", "＆");
                    pcStr = pcStr.Replace("<", "&lt;");
                    pcStr = pcStr.Replace(">", "&gt;");
                    pcStr = pcStr.Replace("\r\n", "<br>");
                    pcStr = pcStr.Replace(" ", "&nbsp;");
                    pcStr = pcStr.Replace("'", "’");
                    pcStr = pcStr.Replace("\r", "<br>");
                    pcStr = pcStr.Replace("\n", "<br>");

                    break;

                //默认情况下只处理单引号
                default:
                    // Doubling single quotes follows SQL string literal quoting, so "O'Neil"
                    // becomes "O''Neil".
                    pcStr = pcStr.Replace("'", "''");
                    break;

            }
            return pcStr;
        }


        public static void NotPower(int as_PowerType)
        {
            // Passes "N" as the return type, so ErrRedirect keeps it instead of using its "C"
            // default.
            NotPower(as_PowerType, "N");
        }

        public static void NotPower(PowerType poType)
        {

            // Values not matched below keep this general low-permission message.
            string lcMessage = "您的权限低，无法操作！";

            switch (poType)
            {
                case PowerType.IsBrowse:
                    lcMessage = "您没有【访问该页面】的权限，如有问题，请联系管理员！";
                    break;
                case PowerType.IsAdd:
                    lcMessage = "您没有【添加功能】的权限，如有问题，请联系管理员！";
                    break;
                case PowerType.IsUpdate:
                    lcMessage = "您没有【修改功能】的权限，如有问题，请联系管理员！";
                    break;
                case PowerType.IsDelete:
                    lcMessage = "您没有【删除功能】的权限，如有问题，请联系管理员！";
                    break;
                case PowerType.IsAudit:
                    lcMessage = "您没有【审核功能】的权限，如有问题，请联系管理员！";
                    break;
                case PowerType.IsPrint:
                    lcMessage = "您没有【打印功能】的权限，如有问题，请联系管理员！";
                    break;
            }


            // The text written is a script snippet calling layer.alert inside a jQuery ready
            // handler, not a full HTML page. It only works where the caller's response is run as
            // script.
            System.Web.HttpContext.Current.Response.Write("$(function() {layer.alert('" + lcMessage + "', { title: '提示信息' })});");

        }

        /// <summary>
        /// 显示没有操作权限的信息
        /// </summary>
        public static void NotPower(int as_PowerType, string as_ReturnType)
        {
            // Codes 1 to 5 map to -30000001 to -30000005, 6 maps to -311271, 7 to -30000008 and 8
            // to -30000007. Values outside 1 to 8 do nothing.
            if (as_PowerType == 1)
            {
                WebLibs.ErrRedirect(-30000001, as_ReturnType);
            }
            if (as_PowerType == 2)
            {
                WebLibs.ErrRedirect(-30000002, as_ReturnType);
            }
            if (as_PowerType == 3)
            {
                WebLibs.ErrRedirect(-30000003, as_ReturnType);
            }
            if (as_PowerType == 4)
            {
                WebLibs.ErrRedirect(-30000004, as_ReturnType);
            }
            if (as_PowerType == 5)
            {
                WebLibs.ErrRedirect(-30000005, as_ReturnType);
            }
            if (as_PowerType == 5)
            {
                WebLibs.ErrRedirect(-30000006, as_ReturnType);
            }
            if (as_PowerType == 6)
            {
                WebLibs.ErrRedirect(-311271, as_ReturnType);
            }
            if (as_PowerType == 7)
            {
                WebLibs.ErrRedirect(-30000008, as_ReturnType);
            }
            if (as_PowerType == 8)
            {
                WebLibs.ErrRedirect(-30000007, as_ReturnType);
            }
        }

        /// <summary>
        /// 操作错误提示
        /// </summary>
        public static void OperationErr(int as_PowerType)
        {
            // An empty return type is turned into "C" by ErrRedirect.
            OperationErr(as_PowerType, "");
        }

        /// <summary>
        /// 操作错误提示
        /// </summary>
        public static void OperationErr(int as_OperationType, string as_ReturnType)
        {
            // Codes 1 to 3 map to -10000101 to -10000103, and any other value returns without a
            // redirect.
            if (as_OperationType == 1)
            {
                WebLibs.ErrRedirect(-10000101, as_ReturnType);
            }
            if (as_OperationType == 2)
            {
                WebLibs.ErrRedirect(-10000102, as_ReturnType);
            }
            if (as_OperationType == 3)
            {
                WebLibs.ErrRedirect(-10000103, as_ReturnType);
            }

        }

        public static void ErrRedirect(int as_ErrorCode, string as_ReturnType)
        {
            string lcReturnType;
            // Blank or whitespace-only return types become "C". A null one throws on Trim.
            if (as_ReturnType.Trim().Length == 0)
                lcReturnType = "C";
            else
                lcReturnType = as_ReturnType;
            WebLibs.PageRedirect(as_ErrorCode, lcReturnType);
        }

        public static void PageRedirect(int ErrorCode, string ReturnType)
        {
            // The "../" path resolves against the current page's folder, so it reaches the Pub
            // folder from pages one level deep. Response.Redirect with one argument also ends the
            // current response.
            System.Web.HttpContext.Current.Response.Redirect("../Pub/PubShowMessage.aspx?al_ErrCode=" + ErrorCode.ToString() + "&as_ReturnType=" + ReturnType);
        }
        public static void PageAlert(int ErrorCode, string ReturnType)
        {
            // Sends exactly the same redirect as PageRedirect.
            System.Web.HttpContext.Current.Response.Redirect("../Pub/PubShowMessage.aspx?al_ErrCode=" + ErrorCode.ToString() + "&as_ReturnType=" + ReturnType);
        }

        public static void LoginOut()
        {

            // Clearing every session value removes the stored user, so GetUserSession returns null
            // afterwards.
            System.Web.HttpContext.Current.Session.RemoveAll();
            // The form posts to the default page in the top window, and ending the response stops
            // anything the caller would write after this.
            System.Web.HttpContext.Current.Response.Write("<form id='Form2' method='post' action='../Default.aspx' target='_top'   ></form><script>Form2.submit();</script>");
            System.Web.HttpContext.Current.Response.End();
        }


    }
}
