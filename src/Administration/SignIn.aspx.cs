/*
 * Code-behind for the sign-in page, which hosts a login view and handles logout requests.
 */
using System;
using System.Data.SqlClient;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

public class Administration_SignIn : System.Web.UI.Page
{
    protected LoginView LoginView1;

    protected void Page_Load(object sender, EventArgs e)
    {
        // Any non-empty logout query value, such as ?logout=1, clears the forms authentication
        // ticket and redirects; an absent or empty value just renders the page.
        if (!string.IsNullOrEmpty(Request.QueryString["logout"]))
        {
            // Sign out current user
            FormsAuthentication.SignOut();
            // Redirect to main page
            Response.Redirect("~/Administration/Default.aspx");
        }
    }
}
