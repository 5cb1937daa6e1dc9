/*
 * Drives the WebLibs helpers through WebHost and checks the raw answers, then calls the text
 * converters directly. Each web test makes its own host, and requests within a test share its
 * cookie jar.
 */
using System;
using System.Drawing;
using SysDataLibs;
using Xunit;

public class WebTests
{
    [Fact]
    public void TheSessionCarriesTheLoginUntilLogout()
    {
        WebHost loHost = WebHost.Create();
        // The page name joins folder and file with an underscore.
        Assert.EndsWith("\nPub_PubShowMessage.aspx|session none", loHost.Get("Pub/PubShowMessage.aspx", "do=page&x=1"));
        string lcAnswer = loHost.Get("Pub/A.aspx", "do=check");
        Assert.StartsWith("200\n", lcAnswer);
        // Without a login, the check answers 200 with a form that posts to the login page; the
        // answer stops there with no "|session" suffix.
        Assert.EndsWith("<form id='Form2' method='post' action='/Login/Index' target='_top'   ></form><script>alert('对不起！ 您还没有登录或超时'); Form2.submit();</script>", lcAnswer);
        Assert.EndsWith("|session 张三", loHost.Get("Pub/A.aspx", "do=login"));
        Assert.EndsWith("\nuser U1|session 张三", loHost.Get("Pub/A.aspx", "do=check"));
        // Logout likewise ends the response with a form posting to the default page.
        Assert.EndsWith("\n<form id='Form2' method='post' action='../Default.aspx' target='_top'   ></form><script>Form2.submit();</script>", loHost.Get("Pub/A.aspx", "do=logout"));
        Assert.EndsWith("|session none", loHost.Get("Pub/A.aspx", ""));
    }

    [Fact]
    public void CookieValuesAreKeptByKeyForSixMonths()
    {
        WebHost loHost = WebHost.Create();
        string lcAnswer = loHost.Get("A.aspx", "do=set&k=a&v=1");
        // Only the date part of the expiry, six months ahead, is compared.
        Assert.Contains("Set-Cookie: SUZHOUCookieKeySYF=a=1; path=/; expires=" + DateTime.UtcNow.AddMonths(6).ToString("ddd, dd MMM yyyy"), lcAnswer);
        // Keys share one cookie and are joined with "&".
        Assert.Contains("Set-Cookie: SUZHOUCookieKeySYF=a=1&b=2;", loHost.Get("A.aspx", "do=set&k=b&v=2"));
        // Setting an existing key again moves it to the end: "a=1&b=2" becomes "b=2&a=3".
        Assert.Contains("Set-Cookie: SUZHOUCookieKeySYF=b=2&a=3;", loHost.Get("A.aspx", "do=set&k=a&v=3"));
        Assert.Contains("\n[3]|", loHost.Get("A.aspx", "do=get&k=a"));
        Assert.Contains("\n[]|", loHost.Get("A.aspx", "do=get&k=c"));
        Assert.Contains("Set-Cookie: Other=c=4;", loHost.Get("A.aspx", "do=set&k=c&v=4&name=Other"));
        Assert.Contains("\n[4]|", loHost.Get("A.aspx", "do=get&k=c&name=Other"));
        // A key written to a named cookie does not appear in the default one.
        Assert.Contains("\n[]|", loHost.Get("A.aspx", "do=get&k=c"));
    }

    [Fact]
    public void MissingRightsAndErrorsGoToTheMessagePage()
    {
        WebHost loHost = WebHost.Create();
        string lcPage = "Location: /Pub/PubShowMessage.aspx?al_ErrCode=";
        // Each case expects a 302 to the message page with the code and return type the test
        // lists; return type "N" is the default here.
        Assert.Contains("302\n" + lcPage + "-30000001&as_ReturnType=N\n", loHost.Get("Pub/A.aspx", "do=notpower&n=1"));
        Assert.Contains(lcPage + "-30000005&as_ReturnType=X\n", loHost.Get("Pub/A.aspx", "do=notpower&n=5&rt=X"));
        Assert.Contains(lcPage + "-311271&as_ReturnType=R\n", loHost.Get("Pub/A.aspx", "do=notpower&n=6&rt=R"));
        Assert.Contains(lcPage + "-30000007&as_ReturnType=R\n", loHost.Get("Pub/A.aspx", "do=notpower&n=8&rt=R"));
        // Code 9 gives no redirect.
        Assert.StartsWith("200\n", loHost.Get("Pub/A.aspx", "do=notpower&n=9&rt=R"));
        Assert.Contains(lcPage + "-10000102&as_ReturnType=C\n", loHost.Get("Pub/A.aspx", "do=operr&n=2"));
        Assert.Contains(lcPage + "-10000103&as_ReturnType=B\n", loHost.Get("Pub/A.aspx", "do=operr&n=3&rt=B"));
        // A return type of a single space falls back to "C".
        Assert.Contains(lcPage + "-1&as_ReturnType=C\n", loHost.Get("Pub/A.aspx", "do=err&n=-1&rt=%20"));
        Assert.Contains(lcPage + "7&as_ReturnType=X\n", loHost.Get("Pub/A.aspx", "do=redirect&n=7&rt=X"));
        Assert.Contains(lcPage + "8&as_ReturnType=Y\n", loHost.Get("Pub/A.aspx", "do=alert&n=8&rt=Y"));
        string lcAnswer = loHost.Get("Pub/A.aspx", "do=right&n=3");
        Assert.StartsWith("200\n", lcAnswer);
        // A PowerType value gives an alert inside a 200 page instead of a redirect.
        Assert.Contains("\n$(function() {layer.alert('您没有【删除功能】的权限，如有问题，请联系管理员！', { title: '提示信息' })});|", lcAnswer);
    }

    [Fact]
    public void TextIsConvertedForScriptsPagesAndStorage()
    {
        string lcText = " a<b> & 'c'\r\nd\\e ";
        // Type1 trims the text, escapes quotes and backslashes, and turns CRLF into "\n".
        Assert.Equal("a<b> & \\'c\\'\\nd\\\\e", WebLibs.CvStrByType(ref lcText, CovType.Type1));
        lcText = " a<b> & 'c'\r\nd ";
        // Type2 HTML-encodes the text, turns spaces into &nbsp;, straight quotes into ’ and CRLF
        // into <br>.
        Assert.Equal("a&lt;b&gt;&nbsp;&amp;&nbsp;’c’<br>d", WebLibs.CvStrByType(ref lcText, CovType.Type2));
        lcText = "a<BR>b<br>c";
        // Type3 turns <br> in any case into CRLF.
        Assert.Equal("a\r\nb\r\nc", WebLibs.CvStrByType(ref lcText, CovType.Type3));
        lcText = "a <b>&\r\n'c'";
        // Unlike Type2, Type4 turns & into a full-width ＆ instead of &amp;.
        Assert.Equal("a&nbsp;&lt;b&gt;＆<br>’c’", WebLibs.CvStrByType(ref lcText, CovType.Type4));
        lcText = " it's ";
        Assert.Equal("it''s", WebLibs.CvStrByType(ref lcText, (CovType)9));
        // An unlisted type doubles single quotes, trims, and writes the result back through the
        // ref argument.
        Assert.Equal("it''s", lcText);

        string lcArea = "a b\rc";
        WebLibs.AreaToHtml(ref lcArea);
        Assert.Equal("a&nbsp;b<br>c", lcArea);
        // Each of "\n\r", "\r\n", "\r" and "\n" becomes a single space.
        Assert.Equal("a b c d e", WebLibs.ConvertURLMsg("a\n\rb\r\nc\rd\ne"));
        Assert.Equal("#FF8000", WebLibs.ColorToHex(Color.FromArgb(255, 255, 128, 0)));
        Assert.Equal("12px", WebLibs.IntToUnit(12).ToString());
    }
}
