/*
 * Checks the public redirect handler against the shared running site. Rows are seeded straight
 * into the database, then a fresh Browser asks for a path with a chosen Host header and does not
 * follow redirects, so the site's own status, Location header and body can be read.
 */
using Xunit;

[Collection("Site")]
public class RedirectTests {
    private readonly Site site;

    public RedirectTests(Site site) {
        this.site = site;
    }

    [Fact]
    public void RegisteredHostAndPath_AnswerWithTheirRedirectType() {
        // The host is stored in mixed case but requested in lower case, and /Docs/ must reach the
        // /docs entry. In the bodies, {0} is the location, {1} the request URL, and {2} and {3}
        // the status code and description.
        site.Sql("INSERT INTO RedirectTypes (RedirectTypeId, Title, StatusCode, StatusDescription, UseLocationHeader, ResponseBody) VALUES (901, 'Moved', 301, 'Moved Permanently', 1, 'Moved to {0} from {1} ({2} {3})'), (902, 'Gone', 410, 'Gone', 0, 'Gone from {1}');" +
            "INSERT INTO Hosts (HostId, HostName, UserName) VALUES (901, 'Go.Example.Test', 'nobody');" +
            "INSERT INTO Entries (HostId, LocalPath, RedirectTypeId, RedirectLocation) VALUES (901, '/', 901, 'http://example.org/'), (901, '/docs', 901, 'http://example.org/docs/'), (901, '/old', 902, 'http://example.org/old');");
        var browser = new Browser(site).Get("/Docs/", "go.example.test", false);
        Assert.Equal(301, browser.Status);
        Assert.Equal("http://example.org/docs/", browser.Headers["Location"]);
        // {1} is the full request URL, with the site's port and the path in its original case.
        Assert.Equal("Moved to http://example.org/docs/ from http://go.example.test:" + site.Port + "/Docs/ (301 Moved Permanently)", browser.Html);

        Assert.Equal("http://example.org/", browser.Get("/", "go.example.test", false).Headers["Location"]);
        // The query takes no part in matching but stays in {1}, and <b> is HTML-encoded before it
        // goes into the body.
        Assert.EndsWith("/docs?q=&lt;b&gt;x (301 Moved Permanently)", browser.Get("/docs?q=<b>x", "go.example.test", false).Html);

        // For a type with UseLocationHeader 0 the answer is 410 with no Location header.
        browser.Get("/old", "go.example.test", false);
        Assert.Equal(410, browser.Status);
        Assert.Null(browser.Headers["Location"]);
        Assert.Equal("Gone from http://go.example.test:" + site.Port + "/old", browser.Html);
    }

    [Fact]
    public void UnknownHostOrPath_AnswersNotFoundWithTheDefaultPage() {
        site.Sql("INSERT INTO RedirectTypes (RedirectTypeId, Title, StatusCode, StatusDescription, UseLocationHeader, ResponseBody) VALUES (903, 'Moved', 301, 'Moved Permanently', 1, '');" +
            "INSERT INTO Hosts (HostId, HostName, UserName) VALUES (903, 'known.example.test', 'nobody');" +
            "INSERT INTO Entries (HostId, LocalPath, RedirectTypeId, RedirectLocation) VALUES (903, '/docs', 903, 'http://example.org/');");
        // An unknown path on a known host and a known path on an unknown host both fall to the 404
        // page.
        foreach (var request in new[] { new[] { "known.example.test", "/nope" }, new[] { "unknown.example.test", "/docs" } }) {
            var browser = new Browser(site).Get(request[1], request[0], false);
            Assert.Equal(404, browser.Status);
            Assert.Contains("No redirect is registered for this address.", browser.Html);
        }
    }
}
