/*
 * Runs the site for end-to-end tests and drives it as a visitor would. Site copies src into a
 * temporary directory, deletes its database files, starts the server script on port 8090 and
 * blocks until the home page answers. SiteCollection shares that one server among the test classes
 * in the "site" collection. Browser keeps cookies, follows redirects, records the final URL and
 * page, and rebuilds postbacks from the last page's hidden fields, so a Get must come before any
 * Post.
 */
using System.Diagnostics;
using System.Net;
using System.Text.RegularExpressions;
using Xunit;

namespace NorriTo.Tests;

/// <summary>run.sh serving a copy of src/, so a fresh database.</summary>
public sealed class Site : IDisposable
{
    public static readonly Uri Base = new("http://127.0.0.1:8090/");
    readonly Process run;

    public Site()
    {
        string root = Path.GetFullPath(AppContext.BaseDirectory + "../../../.."), copy = Directory.CreateTempSubdirectory().FullName;
        // exec replaces bash with the server script, so the started process is the server itself.
        run = Process.Start("bash", new[] { "-c", $"cp -r {root}/src {copy} && rm -f {copy}/src/App_Data/*.db && exec {root}/run.sh 8090 {copy}/src" });
        using var http = new HttpClient { Timeout = TimeSpan.FromMinutes(3) };
        // Polls once a second, up to 120 times; a failed connection surfaces as AggregateException
        // from Result and is ignored.
        for (int i = 0; i < 120; i++, Thread.Sleep(1000))
            try { if (http.GetAsync(Base).Result.IsSuccessStatusCode) return; } catch (AggregateException) { }
        throw new TimeoutException("the site did not start");
    }

    /// <summary>
    /// Kill(true) ends the whole process tree.
    /// </summary>
    public void Dispose() => run.Kill(true);
}

[CollectionDefinition("site")]
public class SiteCollection : ICollectionFixture<Site> { }

/// <summary>A visitor: keeps cookies, follows redirects and posts the last page's form back as a browser does.</summary>
public class Browser
{
    public readonly CookieContainer Cookies = new();
    readonly HttpClient http;
    public Uri Url;
    public string Html;

    public Browser() => http = new HttpClient(new HttpClientHandler { CookieContainer = Cookies });

    public Browser Get(string path) => Send(new HttpRequestMessage(HttpMethod.Get, new Uri(Site.Base, path)));

    /// <summary>Posts the form back: a click on the link whose postback target is given, or on a button among the fields.</summary>
    public Browser Post(string target, params (string, string)[] fields)
    {
        // Only matches hidden inputs whose attributes come in type, name, id, value order.
        var form = Regex.Matches(Html, "type=\"hidden\" name=\"([^\"]+)\" id=\"[^\"]*\" value=\"([^\"]*)\"")
            .ToDictionary(m => m.Groups[1].Value, m => WebUtility.HtmlDecode(m.Groups[2].Value));
        form["__EVENTTARGET"] = target ?? "";
        foreach (var (name, value) in fields) form[name] = value;
        string action = WebUtility.HtmlDecode(Regex.Match(Html, "<form[^>]*action=\"([^\"]*)\"").Groups[1].Value);
        return Send(new HttpRequestMessage(HttpMethod.Post, new Uri(Url, action)) { Content = new FormUrlEncodedContent(form) });
    }

    Browser Send(HttpRequestMessage request)
    {
        var response = http.SendAsync(request).Result;
        // After redirects the request message holds the final address, which the next form action
        // resolves against.
        Url = response.RequestMessage.RequestUri;
        Html = response.Content.ReadAsStringAsync().Result;
        Assert.True(response.IsSuccessStatusCode, Html);
        return this;
    }

    /// <summary>
    /// Returns the postback target of the first link whose text starts with text, with before
    /// appearing earlier and no tag in between; returns an empty string when nothing matches.
    /// </summary>
    public string Link(string text, string before = "") =>
        Regex.Match(Html, before + "[^<]*<a [^>]*__doPostBack\\(&#39;([^&]+)&#39;,&#39;&#39;\\)\">" + text).Groups[1].Value;

    public Browser SignIn(string user, string password) => Post(null, ("UserName", user), ("Password", password), ("ButtonLogin", "登录"));

    public string[] All(string cls) => Regex.Matches(Html, "class=\"" + cls + "\"[^>]*>([^<]*)").Select(m => m.Groups[1].Value.Trim()).ToArray();

    public void Has(params string[] texts) { foreach (string text in texts) Assert.Contains(text, Html); }

    public void Lacks(params string[] texts) { foreach (string text in texts) Assert.DoesNotContain(text, Html); }
}
