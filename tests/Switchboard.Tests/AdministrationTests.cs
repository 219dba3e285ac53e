/*
 * Drives the administration pages end to end against the one running site that the "Site"
 * collection shares. Each test seeds rows with Site.Sql or users with Site.CreateUser, signs in
 * with Site.SignIn, then moves through pages with Browser.Get and Browser.Submit and checks the
 * URL, the HTML or the database rows. Rows left by one test stay visible to the others, so seeded
 * ids, host names and user names differ from test to test. Submit matches field keys by the end of
 * the generated names, so a short key such as "$NewPassword" fills the first field on the page
 * whose name ends that way.
 */
using System.Collections.Generic;
using System.Net;
using System.Text.RegularExpressions;
using Xunit;

/// <summary>
/// Joining the Site collection makes xUnit inject the single shared Site fixture into the
/// constructor. It also runs these tests one after another with RedirectTests rather than in
/// parallel.
/// </summary>
[Collection("Site")]
public class AdministrationTests {
    private readonly Site site;

    public AdministrationTests(Site site) {
        this.site = site;
    }

    /// <summary>
    /// Turns an alternating key/value list into a dictionary, so Values("a", "1", "b", "2") gives
    /// a→1 and b→2. An odd count throws on the last key. A null value is kept, and Submit reads it
    /// as a request to drop that field.
    /// </summary>
    private static Dictionary<string, string> Values(params string[] pairs) {
        var values = new Dictionary<string, string>();
        for (var i = 0; i < pairs.Length; i += 2) values[pairs[i]] = pairs[i + 1];
        return values;
    }

    /// <summary>
    /// A regex test rather than a parse: any &lt;input&gt; tag that holds the control text after
    /// its opening counts. The control text goes into the pattern unescaped.
    /// </summary>
    private static bool Shows(Browser browser, string control) {
        return Regex.IsMatch(browser.Html, "<input[^>]*" + control);
    }

    [Fact]
    public void SignIn_OpensTheAdministration_AndSignOutClosesIt() {
        // An anonymous browser that asks for the admin home lands on the sign-in page once the
        // redirect is followed. Contains is used because the landing URL can carry a query string.
        Assert.Contains("/Administration/SignIn.aspx", new Browser(site).Get("/Administration/Default.aspx").Url);
        // A wrong password leaves the browser on the sign-in page instead of Default.aspx.
        Assert.Contains("/Administration/SignIn.aspx", site.SignIn("administrator", "wrong password").Url);
        var browser = site.SignIn();
        Assert.EndsWith("/Administration/Default.aspx", browser.Url);
        // The same browser and cookie container are reused, so the next request shows whether
        // logout=1 ended the session.
        browser.Get("/Administration/SignIn.aspx?logout=1");
        Assert.Contains("/Administration/SignIn.aspx", browser.Get("/Administration/Default.aspx").Url);
    }

    [Fact]
    public void Password_ChangeReplacesTheOldOne() {
        // The user is created through the user pages as the administrator, so the test goes
        // through the real account path.
        site.CreateUser("password3", "First-pass1");
        // The $-prefixed keys match the nested names of the change-password control by their
        // endings.
        site.SignIn("password3", "First-pass1").Get("/Administration/Password.aspx").Submit("ChangePasswordPushButton",
            Values("$CurrentPassword", "First-pass1", "$NewPassword", "Second-pass2", "$ConfirmNewPassword", "Second-pass2"));
        // Each SignIn uses a fresh Browser, so neither check reuses the session that changed the
        // password.
        Assert.Contains("/Administration/SignIn.aspx", site.SignIn("password3", "First-pass1").Url);
        Assert.EndsWith("/Administration/Default.aspx", site.SignIn("password3", "Second-pass2").Url);
    }

    [Fact]
    public void EntryList_ShowsOnlyTheUsersOwnHosts() {
        site.CreateUser("lister4", "Lister-pass4");
        // One host belongs to the new user and one to the administrator, each with one entry. The
        // entry list on the page where sign-in lands must show only the first.
        site.Sql("INSERT INTO RedirectTypes (RedirectTypeId, Title, StatusCode, StatusDescription, UseLocationHeader) VALUES (904, 'Moved', 301, 'Moved Permanently', 1);" +
            "INSERT INTO Hosts (HostId, HostName, UserName) VALUES (904, 'mine.example.test', 'lister4'), (905, 'theirs.example.test', 'administrator');" +
            "INSERT INTO Entries (HostId, LocalPath, RedirectTypeId, RedirectLocation) VALUES (904, '/mine', 904, 'http://example.org/'), (905, '/theirs', 904, 'http://example.org/');");
        var browser = site.SignIn("lister4", "Lister-pass4");
        Assert.Contains("http://mine.example.test/mine", browser.Html);
        Assert.DoesNotContain("theirs.example.test", browser.Html);
    }

    [Fact]
    public void EntryForm_CreatesEditsAndDeletesAnEntry() {
        site.Sql("INSERT INTO RedirectTypes (RedirectTypeId, Title, StatusCode, StatusDescription, UseLocationHeader, ResponseBody) VALUES (906, 'Entry form type', 302, 'Found', 1, '');" +
            "INSERT INTO Hosts (HostId, HostName, UserName) VALUES (906, 'entries.example.test', 'administrator');");
        // Detail.aspx without an EntryId opens the insert form. The drop-downs are posted with
        // their option values, which are the seeded ids.
        var browser = site.SignIn().Get("/Administration/Detail.aspx").Submit("InsertButton",
            Values("HostNameDropDownList", "906", "LocalPathTextBox", "/New/", "RedirectTypeDropDownList", "906", "RedirectLocationTextBox", "http://example.org/new"));
        // A successful insert redirects back to the entry list.
        Assert.EndsWith("/Administration/Default.aspx", browser.Url);
        // The path typed as /New/ appears as /new, stored normalised as EntryTests shows. The
        // regex pulls the new EntryId out of the list link; on no match the id is empty and the
        // later URLs carry none.
        var id = Regex.Match(browser.Html, "EntryId=(\\d+)\"><span class=\"icon icon-4\"></span>http://entries.example.test/new<").Groups[1].Value;
        // The redirect works at once: a fresh browser asks for /new with the host's name as Host
        // header, follows no redirect and reads the stored location.
        Assert.Equal("http://example.org/new", new Browser(site).Get("/new", "entries.example.test", false).Headers["Location"]);

        // Only the location is overridden; every other field keeps the value Submit scraped from
        // the edit form.
        browser.Get("/Administration/Detail.aspx?EntryId=" + id).Submit("UpdateButton", Values("RedirectLocationTextBox", "http://example.org/changed"));
        Assert.Contains("http://example.org/changed", browser.Html);

        // The delete control goes through Submit as a button or a postback target. The entry
        // counts as deleted once it is gone from the list and the host has no rows left.
        browser.Get("/Administration/Detail.aspx?EntryId=" + id).Submit("IconLinkButton1");
        Assert.DoesNotContain("entries.example.test/new", browser.Html);
        // SQLite returns COUNT(*) as a 64-bit integer, hence 0L; Assert.Equal with an int 0 would
        // compare unequal.
        Assert.Equal(0L, site.Sql("SELECT COUNT(*) FROM Entries WHERE HostId = 906"));
    }

    [Fact]
    public void EntryForm_RefusesAPathTakenOnTheHost() {
        site.Sql("INSERT INTO RedirectTypes (RedirectTypeId, Title, StatusCode, StatusDescription, UseLocationHeader) VALUES (907, 'Taken type', 301, 'Moved Permanently', 1);" +
            "INSERT INTO Hosts (HostId, HostName, UserName) VALUES (907, 'taken.example.test', 'administrator');" +
            "INSERT INTO Entries (HostId, LocalPath, RedirectTypeId, RedirectLocation) VALUES (907, '/a', 907, 'http://example.org/');");
        // /A/ normalises to /a, which the seeded entry already holds, so the insert is refused
        // even though the case and the trailing slash differ.
        var browser = site.SignIn().Get("/Administration/Detail.aspx").Submit("InsertButton",
            Values("HostNameDropDownList", "907", "LocalPathTextBox", "/A/", "RedirectTypeDropDownList", "907", "RedirectLocationTextBox", "http://example.org/b"));
        Assert.Contains("This path already has a redirect on this host", browser.Html);
        // The count stays at one, so the refused insert saved nothing.
        Assert.Equal(1L, site.Sql("SELECT COUNT(*) FROM Entries WHERE HostId = 907"));
    }

    [Fact]
    public void EntryForm_ShowsTheLocationOnlyForTypesThatSendIt() {
        site.Sql("INSERT INTO RedirectTypes (RedirectTypeId, Title, StatusCode, StatusDescription, UseLocationHeader) VALUES (908, 'Location type', 301, 'Moved Permanently', 1), (909, 'No location type', 410, 'Gone', 0);" +
            "INSERT INTO Hosts (HostId, HostName, UserName) VALUES (908, 'types.example.test', 'administrator');");
        // Naming the drop-down as the control posts it as __EVENTTARGET, as a change-triggered
        // postback would, and the form re-renders for type 908.
        var browser = site.SignIn().Get("/Administration/Detail.aspx").Submit("RedirectTypeDropDownList", Values("RedirectTypeDropDownList", "908"));
        Assert.True(Shows(browser, "RedirectLocationTextBox"));
        // The browser now holds the re-rendered form, so this second postback is built from it.
        browser.Submit("RedirectTypeDropDownList", Values("RedirectTypeDropDownList", "909"));
        Assert.False(Shows(browser, "RedirectLocationTextBox"));
    }

    [Fact]
    public void EntryForm_ShowsANoticeToAUserWithoutHosts() {
        // A signed-in user who owns no hosts gets a notice instead of the host drop-down, so no
        // entry can be started.
        site.CreateUser("nohosts5", "Nohosts-pass5");
        var browser = site.SignIn("nohosts5", "Nohosts-pass5").Get("/Administration/Detail.aspx");
        Assert.Contains("You do not manage any host names", browser.Html);
        Assert.DoesNotContain("HostNameDropDownList", browser.Html);
    }

    [Fact]
    public void HostList_ShowsOwnerDateAndEntryCount() {
        // The owner is a name that was never created as a user, and the list must still show it.
        // The two entries give the count of 2.
        site.Sql("INSERT INTO RedirectTypes (RedirectTypeId, Title, StatusCode, StatusDescription, UseLocationHeader) VALUES (910, 'Counted', 301, 'Moved Permanently', 1);" +
            "INSERT INTO Hosts (HostId, HostName, UserName, DateCreated) VALUES (910, 'listed.example.test', 'owner6', '2020-05-06 07:08:09');" +
            "INSERT INTO Entries (HostId, LocalPath, RedirectTypeId) VALUES (910, '/one', 910), (910, '/two', 910);");
        var html = site.SignIn().Get("/Administration/Hosts/Default.aspx").Html;
        // The pattern pins the column order: host link, owner, a right-aligned created time, then
        // the entry count.
        Assert.Matches("listed.example.test</a>\\s*</td>\\s*<td>\\s*owner6\\s*</td>\\s*<td class=\"r\">\\s*<span[^>]*>05/06/2020 07:08:09</span>\\s*</td>\\s*<td class=\"r\">\\s*2\\s*</td>", html);
    }

    [Fact]
    public void HostForm_CreatesEditsAndDeletesAHost_AndRefusesATakenName() {
        site.CreateUser("owner7", "Owner-pass7");
        // With no HostId the form inserts, and the page after the post lists the new host.
        var browser = site.SignIn().Get("/Administration/Hosts/Detail.aspx").Submit("InsertButton", Values("HostNameTextBox", "crud.example.test", "UserNameDropDownList", "administrator"));
        Assert.Contains("crud.example.test", browser.Html);
        // The same name in a different case is refused, so the uniqueness check ignores case.
        browser.Get("/Administration/Hosts/Detail.aspx").Submit("InsertButton", Values("HostNameTextBox", "CRUD.Example.Test", "UserNameDropDownList", "administrator"));
        Assert.Contains("Host name is already registered", browser.Html);

        // Sql returns the id as an object, which goes into the URL and the SQL through ToString.
        var id = site.Sql("SELECT HostId FROM Hosts WHERE HostName = 'crud.example.test'");
        // Only the owner changes; the host name keeps its scraped value.
        browser.Get("/Administration/Hosts/Detail.aspx?HostId=" + id).Submit("UpdateButton", Values("UserNameDropDownList", "owner7"));
        Assert.Equal("owner7", site.Sql("SELECT UserName FROM Hosts WHERE HostId = " + id));

        browser.Get("/Administration/Hosts/Detail.aspx?HostId=" + id).Submit("IconLinkButton1");
        Assert.DoesNotContain("crud.example.test", browser.Html);
        // SQLite's LIKE ignores ASCII case, so this also counts any case variant of the name.
        Assert.Equal(0L, site.Sql("SELECT COUNT(*) FROM Hosts WHERE HostName LIKE 'crud.example.test'"));
    }

    [Fact]
    public void RedirectTypeList_ShowsTheStatus() {
        // No id is given, so SQLite assigns one.
        site.Sql("INSERT INTO RedirectTypes (Title, StatusCode, StatusDescription, UseLocationHeader) VALUES ('Listed type', 301, 'Moved Permanently', 1);");
        // Newlines are flattened so that . can span the row's lines, and the tempered (?!</tr>)
        // keeps the status in the same table row as the title.
        Assert.Matches("Listed type</a>(?:(?!</tr>).)*301 Moved Permanently", site.SignIn().Get("/Administration/RedirectTypes/Default.aspx").Html.Replace("\n", " "));
    }

    [Fact]
    public void RedirectTypeForm_CreatesEditsAndDeletesAType_WithItsEntries() {
        // The {0} in the body is the placeholder that the redirect handler fills with the
        // location, as RedirectTests shows.
        var browser = site.SignIn().Get("/Administration/RedirectTypes/Detail.aspx").Submit("InsertButton",
            Values("TitleTextBox", "Crud type", "StatusCodeTextBox", "302", "StatusDescriptionTextBox", "Found", "ResponseBodyTextBox", "See {0}"));
        Assert.EndsWith("/Administration/RedirectTypes/Default.aspx", browser.Url);
        var id = site.Sql("SELECT RedirectTypeId FROM RedirectTypes WHERE Title = 'Crud type'");

        // The edit is posted through InsertButton with the type's id in the URL, and the page
        // after the post must show the new status.
        browser.Get("/Administration/RedirectTypes/Detail.aspx?RedirectTypeId=" + id).Submit("InsertButton", Values("StatusCodeTextBox", "307", "StatusDescriptionTextBox", "Temporary Redirect"));
        Assert.Contains("307 Temporary Redirect", browser.Html);

        // An entry that uses the type is seeded, so the delete has to take it along.
        site.Sql("INSERT INTO Hosts (HostId, HostName, UserName) VALUES (911, 'typed.example.test', 'administrator');" +
            "INSERT INTO Entries (HostId, LocalPath, RedirectTypeId) VALUES (911, '/typed', " + id + ");");
        browser.Get("/Administration/RedirectTypes/Detail.aspx?RedirectTypeId=" + id);
        // With entries attached, the delete control carries a confirm() prompt, whose quotes are
        // HTML-encoded as &#39;.
        Assert.Contains("confirm(&#39;Are you sure you want to delete this redirect type", browser.Html);
        // No script runs here, so the post skips the prompt.
        browser.Submit("IconLinkButton1");
        Assert.DoesNotContain("Crud type", browser.Html);
        // The entry was removed with its type.
        Assert.Equal(0L, site.Sql("SELECT COUNT(*) FROM Entries WHERE HostId = 911"));
    }

    [Fact]
    public void UserList_ShowsTheUsers() {
        var html = site.SignIn().Get("/Administration/Users/Default.aspx").Html;
        // The seeded administrator is listed with a detail link and a mailto link to its address.
        Assert.Contains("Detail.aspx?UserName=administrator", html);
        Assert.Contains("mailto:administrator@localhost", html);
    }

    [Fact]
    public void NewUser_IsCreatedWithTheSuggestedPassword_AndRefusalsShowTheirStatus() {
        var browser = site.SignIn().Get("/Administration/Users/New.aspx");
        // The new-user form comes filled with a suggested password. The regex reads the value of
        // the input whose later attributes include TextBoxPassword, and HtmlDecode undoes entities
        // such as &amp;.
        var password = WebUtility.HtmlDecode(Regex.Match(browser.Html, "<input[^>]*value=\"([^\"]+)\"[^>]*TextBoxPassword").Groups[1].Value);
        Assert.NotEmpty(password);
        // No password key is given, so Submit posts the scraped suggestion unchanged.
        browser.Submit("ButtonSubmit", Values("TextBoxUserName", "new11", "TextBoxEmail", "new11@example.test", "TextBoxFullName", "New User"));
        Assert.Contains("Detail.aspx?UserName=new11", browser.Html);
        Assert.EndsWith("/Administration/Default.aspx", site.SignIn("new11", password).Url);

        // A second user with the same name is refused, and the refusal's status name shows in the
        // page.
        Assert.Contains("DuplicateUserName", site.CreateUser("new11", "Other-pass11").Html);
        // A space and capital letters break the user-name rule.
        Assert.Contains("User name may hold only lower-case letters", site.CreateUser("New Name", "Other-pass11").Html);
    }

    [Fact]
    public void UserForm_SetsPasswordAndEnabled_AndGuardsTheAdministrator() {
        site.CreateUser("edit12", "Edit-pass12");
        var browser = site.SignIn().Get("/Administration/Users/Detail.aspx?UserName=edit12");
        // Email and password change in one post; the other fields keep their scraped values, so
        // the account stays enabled.
        browser.Submit("ButtonSubmit", Values("TextBoxEmail", "changed12@example.test", "TextBoxPassword", "Edit-pass12b"));
        Assert.EndsWith("/Administration/Default.aspx", site.SignIn("edit12", "Edit-pass12b").Url);
        Assert.Contains("mailto:changed12@example.test", browser.Html);

        // A short password is refused with InvalidPassword, and the previous password still signs
        // in.
        browser.Get("/Administration/Users/Detail.aspx?UserName=edit12").Submit("ButtonSubmit", Values("TextBoxPassword", "short"));
        Assert.Contains("InvalidPassword", browser.Html);
        Assert.EndsWith("/Administration/Default.aspx", site.SignIn("edit12", "Edit-pass12b").Url);

        // A null value drops CheckBoxEnabled from the post, which is how an unchecked box arrives,
        // so the user is disabled and can no longer sign in.
        browser.Get("/Administration/Users/Detail.aspx?UserName=edit12").Submit("ButtonSubmit", Values("CheckBoxEnabled", null));
        Assert.Contains("/Administration/SignIn.aspx", site.SignIn("edit12", "Edit-pass12b").Url);

        // An unknown user name gives a message instead of a form.
        Assert.Contains("User not found", browser.Get("/Administration/Users/Detail.aspx?UserName=nobody12").Html);
        // The administrator's own page offers no delete link and shows a disabled control.
        browser.Get("/Administration/Users/Detail.aspx?UserName=administrator");
        Assert.DoesNotContain("IconHyperLinkDelete", browser.Html);
        Assert.Contains("disabled=\"disabled\"", browser.Html);
    }

    [Fact]
    public void UserDeleteLink_RemovesTheUser() {
        site.CreateUser("delete13", "Delete-pass13");
        var browser = site.SignIn().Get("/Administration/Users/Detail.aspx?UserName=delete13");
        // The delete is a plain link relative to the Users folder. The regex expects id before
        // href in the tag, and following the link deletes the user and returns to the list.
        browser.Get("/Administration/Users/" + Regex.Match(browser.Html, "IconHyperLinkDelete\" href=\"([^\"]+)\"").Groups[1].Value);
        Assert.EndsWith("/Administration/Users/Default.aspx", browser.Url);
        Assert.DoesNotContain("UserName=delete13", browser.Html);
    }
}
