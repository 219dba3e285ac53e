/*
 * Runs the web site as a separate process on a throwaway copy of src/ and gives tests an HTTP
 * client that keeps cookies. Site's constructor copies the tree without database files, takes a
 * free loopback port, starts start.sh with PORT and SITE_ROOT and polls the sign-in page until it
 * answers. Sql, SignIn and CreateUser then act on that instance, and Dispose stops it and removes
 * the copy. Browser keeps the last response as its state, so Submit posts the form of whichever
 * page was fetched last.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using Mono.Data.Sqlite;
using Xunit;

/// <summary>
/// Starts the site the README's way (start.sh) on a free loopback port, on a copy of src/ with new
/// databases, and stops it after the tests.
/// </summary>
public class Site : IDisposable {
    /// <summary>
    /// The start.sh process, signalled to stop in Dispose.
    /// </summary>
    private readonly Process process;

    public Site() {
        // Climbs from the test binaries to the folder holding start.sh. TrimEnd is needed because
        // BaseDirectory ends in '/', and GetDirectoryName of "a/b/" returns "a/b" without
        // climbing.
        var repo = AppDomain.CurrentDomain.BaseDirectory;
        while (!File.Exists(Path.Combine(repo, "start.sh"))) repo = Path.GetDirectoryName(repo.TrimEnd('/'));
        // A unique temp folder per fixture, so separate runs never share files.
        this.Root = Path.Combine(Path.GetTempPath(), "switchboard-test-" + Guid.NewGuid().ToString("N"));
        // Directories are made first so that every file copy has its target folder.
        foreach (var dir in Directory.GetDirectories(Path.Combine(repo, "src"), "*", SearchOption.AllDirectories)) Directory.CreateDirectory(dir.Replace(Path.Combine(repo, "src"), this.Root));
        foreach (var file in Directory.GetFiles(Path.Combine(repo, "src"), "*", SearchOption.AllDirectories)) {
            // Database files are skipped, so no data from src/ carries into the run.
            if (!file.EndsWith(".sdf") && !file.EndsWith(".sqlite")) File.Copy(file, file.Replace(Path.Combine(repo, "src"), this.Root));
        }
        // Port 0 lets the OS pick a free port; the listener stops at once so the site can bind it.
        var listener = new TcpListener(IPAddress.Loopback, 0);
        listener.Start();
        this.Port = ((IPEndPoint)listener.LocalEndpoint).Port;
        listener.Stop();
        // UseShellExecute must be false for EnvironmentVariables to apply.
        var start = new ProcessStartInfo("sh", Path.Combine(repo, "start.sh")) { UseShellExecute = false };
        start.EnvironmentVariables["PORT"] = this.Port.ToString();
        start.EnvironmentVariables["SITE_ROOT"] = this.Root;
        this.process = Process.Start(start);
        // Up to 600 tries 500 ms apart, about five minutes. WebExceptions are swallowed while the
        // server isn't listening yet.
        for (var i = 0; i < 600; i++) {
            try {
                if (new Browser(this).Get("/Administration/SignIn.aspx").Status == 200) return;
            }
            catch (WebException) { }
            Thread.Sleep(500);
        }
        throw new TimeoutException("The site did not start.");
    }

    public string Root { get; private set; }

    public int Port { get; private set; }

    /// <summary>Runs SQL on the site's redirect database; returns the first value it selects.</summary>
    public object Sql(string sql) {
        // Opens the site copy's database file with the SQLite provider despite its .sdf name, on a
        // new connection that each call closes.
        using (var connection = new SqliteConnection("Data Source=" + Path.Combine(this.Root, "App_Data", "Switchboard.sdf"))) {
            connection.Open();
            // ExecuteScalar returns the first column of the first row, or null when nothing is
            // selected; integers come back as long.
            using (var command = new SqliteCommand(sql, connection)) return command.ExecuteScalar();
        }
    }

    /// <summary>Creates a user through the user pages, signed in as the administrator.</summary>
    public Browser CreateUser(string userName, string password) {
        // Signs in afresh as the administrator on each call. The returned Browser holds the page
        // after the post, so callers can check refusal texts.
        return this.SignIn().Get("/Administration/Users/New.aspx").Submit("ButtonSubmit", new Dictionary<string, string> {
            { "TextBoxUserName", userName }, { "TextBoxEmail", userName + "@example.test" }, { "TextBoxFullName", "Test User" }, { "TextBoxPassword", password } });
    }

    /// <summary>
    /// The defaults sign in as the seeded administrator.
    /// </summary>
    public Browser SignIn(string userName = "administrator", string password = "Switchboard-1") {
        var browser = new Browser(this).Get("/Administration/SignIn.aspx");
        // The keys end in $UserName and $Password to match the login control's nested names;
        // Submit follows the redirect, so Url shows where sign-in landed.
        return browser.Submit("LoginButton", new Dictionary<string, string> { { "$UserName", userName }, { "$Password", password } });
    }

    public void Dispose() {
        // SIGTERM goes to start.sh, then up to ten seconds are allowed for it to exit before the
        // copy is deleted.
        Process.Start("kill", "-TERM " + this.process.Id).WaitForExit();
        this.process.WaitForExit(10000);
        Directory.Delete(this.Root, true);
    }
}

/// <summary>
/// xUnit builds one Site for every test class in this collection and disposes it after the last of
/// them.
/// </summary>
[CollectionDefinition("Site")]
public class SiteCollection : ICollectionFixture<Site> { }

/// <summary>A client that keeps its cookies and posts the forms of the pages it gets.</summary>
public class Browser {
    private readonly Site site;
    /// <summary>
    /// One container per Browser, so a new Browser is a fresh, signed-out session.
    /// </summary>
    private readonly CookieContainer cookies = new CookieContainer();

    public Browser(Site site) {
        this.site = site;
    }

    public string Url { get; private set; }

    public int Status { get; private set; }

    public WebHeaderCollection Headers { get; private set; }

    public string Html { get; private set; }

    /// <summary>Gets a path, following redirects unless asked not to.</summary>
    public Browser Get(string path, string host = null, bool follow = true) {
        // Relative paths go to the loopback port. A given host replaces the Host header, so the
        // site sees that name.
        return this.Send("GET", path.StartsWith("http") ? path : "http://127.0.0.1:" + site.Port + path, null, host, follow);
    }

    /// <summary>Posts the page's form with the given fields, named by the end of their names, as if the named button or link were clicked.</summary>
    public Browser Submit(string control, IDictionary<string, string> values = null) {
        // Rebuilds the post from the current HTML, as a browser would send it.
        var fields = new Dictionary<string, string>();
        foreach (Match m in Regex.Matches(this.Html, "<input([^>]*)>")) {
            var name = Attribute(m.Groups[1].Value, "name");
            var type = Attribute(m.Groups[1].Value, "type") ?? "text";
            // Submit inputs are skipped so only the clicked one is sent, unchecked boxes are left
            // out, and an input without a type counts as text.
            if (name == null || type == "submit" || (type == "checkbox" && !m.Groups[1].Value.Contains("checked"))) continue;
            // A checked box without a value posts "on".
            fields[name] = Attribute(m.Groups[1].Value, "value") ?? (type == "checkbox" ? "on" : "");
        }
        foreach (Match m in Regex.Matches(this.Html, "<select[^>]*name=\"([^\"]*)\"[^>]*>(.*?)</select>", RegexOptions.Singleline)) {
            // The selected option wins, else the first option is taken, as a browser does. The
            // pattern needs selected to come before value in the tag.
            var option = Regex.Match(m.Groups[2].Value, "<option selected=\"selected\" value=\"([^\"]*)\"|<option value=\"([^\"]*)\"");
            if (option.Success) fields[WebUtility.HtmlDecode(m.Groups[1].Value)] = WebUtility.HtmlDecode(option.Groups[1].Success ? option.Groups[1].Value : option.Groups[2].Value);
        }
        foreach (Match m in Regex.Matches(this.Html, "<textarea[^>]*name=\"([^\"]*)\"[^>]*>(.*?)</textarea>", RegexOptions.Singleline)) {
            fields[WebUtility.HtmlDecode(m.Groups[1].Value)] = WebUtility.HtmlDecode(m.Groups[2].Value).TrimStart('\r', '\n');
        }
        // Every name attribute on the page, in page order, is used to resolve short keys and the
        // control.
        var names = Regex.Matches(this.Html, "name=\"([^\"]*)\"").Cast<Match>().Select(x => WebUtility.HtmlDecode(x.Groups[1].Value)).ToList();
        foreach (var value in values ?? new Dictionary<string, string>()) {
            // The first name ending with the key is used; First throws when none does.
            var name = names.First(x => x.EndsWith(value.Key));
            if (value.Value == null) fields.Remove(name);
            else fields[name] = value.Value;
        }
        // For example "InsertButton" finds a name ending in $InsertButton. If that is a submit
        // input, it is posted with the value Submit, as a click would send it.
        var target = names.FirstOrDefault(x => x.EndsWith("$" + control));
        if (target != null && Regex.IsMatch(this.Html, "type=\"submit\" name=\"" + Regex.Escape(target) + "\"")) {
            fields[target] = "Submit";
        }
        else {
            // Otherwise the click is sent as a postback: the matched name, or else the target of a
            // __doPostBack call ending in $control. If neither is found the target is empty.
            fields["__EVENTTARGET"] = target ?? Regex.Match(this.Html, "__doPostBack\\(&#39;([^&]*\\$" + Regex.Escape(control) + ")&#39;").Groups[1].Value;
            fields["__EVENTARGUMENT"] = "";
        }
        // The form action is resolved against the current URL, since it can be relative.
        var action = WebUtility.HtmlDecode(Regex.Match(this.Html, "<form[^>]*action=\"([^\"]*)\"").Groups[1].Value);
        // The body is form-encoded by hand; EscapeDataString encodes spaces as %20.
        var body = string.Join("&", fields.Select(x => Uri.EscapeDataString(x.Key) + "=" + Uri.EscapeDataString(x.Value)));
        return this.Send("POST", new Uri(new Uri(this.Url), action).ToString(), body, null, true);
    }

    private static string Attribute(string attributes, string name) {
        // The attribute name goes into the pattern unescaped, and the value is HTML-decoded.
        var m = Regex.Match(attributes, name + "=\"([^\"]*)\"");
        return m.Success ? WebUtility.HtmlDecode(m.Groups[1].Value) : null;
    }

    private Browser Send(string method, string url, string body, string host, bool follow) {
        var request = (HttpWebRequest)WebRequest.Create(url);
        request.Method = method;
        // Redirects are handled by hand, so cookies set on a 302 are kept and unfollowed requests
        // can read Location.
        request.AllowAutoRedirect = false;
        request.CookieContainer = this.cookies;
        if (host != null) request.Host = host;
        if (body != null) {
            request.ContentType = "application/x-www-form-urlencoded";
            var bytes = Encoding.UTF8.GetBytes(body);
            using (var stream = request.GetRequestStream()) stream.Write(bytes, 0, bytes.Length);
        }
        HttpWebResponse response;
        try {
            response = (HttpWebResponse)request.GetResponse();
        }
        catch (WebException ex) when (ex.Response != null) {
            response = (HttpWebResponse)ex.Response;
        }
        using (response) {
            // State is replaced on every response, so after a chain Url is the last URL fetched.
            this.Url = url;
            this.Status = (int)response.StatusCode;
            this.Headers = response.Headers;
            using (var reader = new StreamReader(response.GetResponseStream())) this.Html = reader.ReadToEnd();
        }
        // Only 302 is followed, and always with a GET; a 301 or 307 is left for the test to read.
        if (follow && this.Status == 302) return this.Send("GET", new Uri(new Uri(url), this.Headers["Location"]).ToString(), null, null, true);
        return this;
    }
}
