using System;
using System.Linq;
using System.Web;

/// <summary>
/// Answers every request that is not skipped straight from BeginRequest, so no page handler runs
/// for those paths.
/// </summary>
public class SwitchboardOperatorModule : IHttpModule {
    public void Dispose() {
    }

    public void Init(HttpApplication context) {
        context.BeginRequest += new EventHandler(context_BeginRequest);
    }

    private void context_BeginRequest(object sender, EventArgs e) {
        var app = sender as HttpApplication;

        // Compute key
        var key = app.Request.AppRelativeCurrentExecutionFilePath.ToLower();
        // Drops the leading "~" and normalises the rest as the stored LocalPath is, so "~/Foo/"
        // becomes "/foo" and "~/" becomes "/".
        key = Entry.NormalizeLocalPath(key.Substring(1));

        // Skip resources
        if (key.StartsWith("/app_") || key.StartsWith("/administration") || key.EndsWith(".axd")) {
            // Admin pages, App_ folders and .axd handlers pass through to the normal pipeline.
            return;
        }

        // Get database context
        using (var db = new SwitchboardDataContext()) {

            // Find matching redirect
            var redir =
                (from x in db.Entries
                 where x.Host.HostName == app.Request.Url.Host.ToLower() && x.LocalPath == key
                 select x
                 ).SingleOrDefault();

            // Determine response
            if (redir == null) {
                app.Response.StatusCode = 404;
                app.Response.StatusDescription = "Object Not Found";
                // Any path with no stored entry gets the static default page with status 404.
                app.Response.WriteFile(app.Server.MapPath("~/default.htm"));
            }
            else {
                app.Response.StatusCode = redir.RedirectType.StatusCode;
                app.Response.StatusDescription = redir.RedirectType.StatusDescription;
                if (redir.RedirectType.UseLocationHeader) app.Response.AppendHeader("Location", redir.RedirectLocation);
                // The stored body is a format string: {0} location, {1} request URL (HTML-encoded),
                // {2} status code, {3} description.
                app.Response.Output.Write(
                    redir.RedirectType.ResponseBody,
                    redir.RedirectLocation,
                    HttpUtility.HtmlEncode(app.Request.Url.ToString()),
                    redir.RedirectType.StatusCode,
                    redir.RedirectType.StatusDescription);
            }

            // End request
            app.CompleteRequest();


        }

    }

}
