/*
 * Hosts an ASP.NET application in its own domain so tests can send requests without a web server.
 * Create builds the site folder, copies the test assemblies into its bin folder and writes a
 * web.config that maps every .aspx path to PageHandler. Get then wraps each request in a Worker,
 * hands it to HttpRuntime and waits for EndOfRequest. It returns what the Worker captured and
 * stores any Set-Cookie values, so each call carries the cookies of all earlier answers.
 * PageHandler runs one WebLibs action chosen by the query and always ends with the session's user
 * name.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Threading;
using System.Web;
using System.Web.Hosting;
using SysDataLibs;
using SysDataLibs.TableClass;

/// <summary>
/// Runs requests through Mono's own ASP.NET runtime, in an application domain of a site made in
/// the test output folder whose .aspx pages are all served by PageHandler.
/// </summary>
public class WebHost : MarshalByRefObject
{
    /// <summary>
    /// Cookie jar keyed by cookie name; each value is the "name=value" part that is sent back in
    /// the Cookie header.
    /// </summary>
    private Dictionary<string, string> _Cookies = new Dictionary<string, string>();

    public static WebHost Create()
    {
        string lcSite = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "site");
        // The hosted domain loads assemblies from the site's bin folder, so every .dll beside the
        // tests is copied there and overwritten on each Create.
        Directory.CreateDirectory(Path.Combine(lcSite, "bin"));
        foreach (string lcFile in Directory.GetFiles(AppDomain.CurrentDomain.BaseDirectory, "*.dll"))
            File.Copy(lcFile, Path.Combine(lcSite, "bin", Path.GetFileName(lcFile)), true);
        File.WriteAllText(Path.Combine(lcSite, "web.config"), "<configuration><system.web><httpHandlers>" +
            "<add verb=\"*\" path=\"*.aspx\" type=\"PageHandler, SysDataLibs.Tests\" /></httpHandlers></system.web></configuration>");
        // The returned object lives in the new application domain, which is why WebHost derives
        // from MarshalByRefObject; calls to Get run inside that domain.
        return (WebHost)ApplicationHost.CreateApplicationHost(typeof(WebHost), "/", lcSite);
    }

    /// <summary>
    /// Sends one request with the cookies of the earlier answers; gives the status, the response
    /// headers and the body, each on lines of their own.
    /// </summary>
    public string Get(string pcPage, string pcQuery)
    {
        StringWriter loBody = new StringWriter();
        Worker loWorker = new Worker(pcPage, pcQuery, loBody, string.Join("; ", _Cookies.Values));
        HttpRuntime.ProcessRequest(loWorker);
        // Waits up to ten seconds; if the request has not ended by then, the answer holds whatever
        // was captured so far.
        loWorker.Done.WaitOne(10000);
        foreach (string lcCookie in loWorker.Cookies)
            _Cookies[lcCookie.Split('=')[0]] = lcCookie.Split(';')[0];
        // Each header line already ends in "\n", so the body follows the last header directly.
        return loWorker.Status + "\n" + loWorker.Headers + loBody;
    }

    private class Worker : SimpleWorkerRequest
    {
        /// <summary>
        /// The Cookie header value for this request, built from the jar.
        /// </summary>
        private string _Cookie;
        private string _Path;
        public int Status;
        public StringBuilder Headers = new StringBuilder();
        public List<string> Cookies = new List<string>();
        public ManualResetEvent Done = new ManualResetEvent(false);

        public Worker(string pcPage, string pcQuery, TextWriter poOutput, string pcCookie) : base(pcPage, pcQuery, poOutput)
        {
            _Cookie = pcCookie;
            // The application root is "/", so the page path is rooted there; the same path serves
            // as both URI and file path.
            _Path = "/" + pcPage;
        }

        public override string GetUriPath()
        {
            return _Path;
        }

        public override string GetFilePath()
        {
            return _Path;
        }

        public override string GetPathInfo()
        {
            return "";
        }

        public override string GetKnownRequestHeader(int index)
        {
            // Every request reports the same fixed browser user agent.
            if (index == HeaderUserAgent) return "Mozilla/5.0 (Windows; U; Windows NT 5.1; en-US; rv:1.9.0.1) Gecko/2008070208 Firefox/3.0.1";
            if (index == HeaderCookie) return _Cookie;
            return base.GetKnownRequestHeader(index);
        }

        public override void SendStatus(int statusCode, string statusDescription)
        {
            // Only the code is kept; the description is dropped.
            Status = statusCode;
        }

        public override void SendKnownResponseHeader(int index, string value)
        {
            // Known headers are turned into their names and sent through the same path as the
            // rest, so a Set-Cookie is captured however the runtime sends it.
            SendUnknownResponseHeader(GetKnownResponseHeaderName(index), value);
        }

        public override void SendUnknownResponseHeader(string name, string value)
        {
            Headers.Append(name + ": " + value + "\n");
            if (name == "Set-Cookie") Cookies.Add(value);
        }

        public override void EndOfRequest()
        {
            // Releases the wait in Get.
            Done.Set();
        }
    }
}

/// <summary>
/// A page: the query's "do" names what it does with WebLibs.
/// </summary>
public class PageHandler : IHttpHandler, System.Web.SessionState.IRequiresSessionState
{
    /// <summary>
    /// The handler keeps no fields, so one instance can serve many requests.
    /// </summary>
    public bool IsReusable
    {
        get { return true; }
    }

    public void ProcessRequest(HttpContext context)
    {
        HttpRequest loRequest = context.Request;
        string lcReturn = loRequest.QueryString["rt"];
        // "n" defaults to 0 when absent; a non-numeric value makes Convert.ToInt32 throw.
        int liCode = Convert.ToInt32(loRequest.QueryString["n"] ?? "0");
        switch (loRequest.QueryString["do"])
        {
            case "login":
                // Stores a user session under the key that the tests expect WebLibs to read, with
                // no database connection.
                context.Session["SUZHOUUserInfoIdInSession"] = new UserSession(new Sys_Users_info { UserID = "U1", Names = "张三" }, null);
                break;
            case "check":
                context.Response.Write("user " + WebLibs.CheckLogin().UserInfo.UserID);
                break;
            case "logout":
                WebLibs.LoginOut();
                break;
            case "page":
                context.Response.Write(WebLibs.CurPageName);
                break;
            case "set":
                // Without "name", the default cookie is used; with it, the cookie of that name.
                if (loRequest.QueryString["name"] == null) WebLibs.SetCookieValue(loRequest.QueryString["k"], loRequest.QueryString["v"]);
                else WebLibs.SetCookieValue(loRequest.QueryString["k"], loRequest.QueryString["v"], loRequest.QueryString["name"]);
                break;
            case "get":
                context.Response.Write("[" + (loRequest.QueryString["name"] == null ? WebLibs.GetCookieValue(loRequest.QueryString["k"])
                    : WebLibs.GetCookieValue(loRequest.QueryString["k"], loRequest.QueryString["name"])) + "]");
                break;
            case "notpower":
                if (lcReturn == null) WebLibs.NotPower(liCode);
                else WebLibs.NotPower(liCode, lcReturn);
                break;
            case "right":
                // Unlike "notpower", the number is cast to PowerType.
                WebLibs.NotPower((PowerType)liCode);
                break;
            case "operr":
                if (lcReturn == null) WebLibs.OperationErr(liCode);
                else WebLibs.OperationErr(liCode, lcReturn);
                break;
            case "err":
                WebLibs.ErrRedirect(liCode, lcReturn);
                break;
            case "redirect":
                WebLibs.PageRedirect(liCode, lcReturn);
                break;
            case "alert":
                WebLibs.PageAlert(liCode, lcReturn);
                break;
        }
        // Appended after every action, so answers that still reach this line end in "|session" and
        // either the user's name or "none".
        UserSession loSession = WebLibs.GetUserSession();
        context.Response.Write("|session " + (loSession == null ? "none" : loSession.UserInfo.Names));
    }
}
