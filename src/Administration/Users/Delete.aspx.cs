using System;
using System.Web.Security;

/// <summary>
/// Target of the user page's delete link: deletes the user named in the query string and returns
/// to the list. One's own and the administrator account are not deleted.
/// </summary>
public partial class Administration_Users_Delete : System.Web.UI.Page {
    protected void Page_Load(object sender, EventArgs e) {
        var userName = Request.QueryString["UserName"];
        if (!string.IsNullOrEmpty(userName) && !userName.Equals(this.User.Identity.Name, StringComparison.OrdinalIgnoreCase) && !userName.Equals("administrator", StringComparison.OrdinalIgnoreCase)) {
            Membership.DeleteUser(userName, true);
        }
        Response.Redirect("Default.aspx");
    }
}
