/*
 * Code-behind for a page hosting a ChangePassword control, which carries out the password change
 * itself; loading the page runs no extra code.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

public class Administration_Password : System.Web.UI.Page
{
    protected ChangePassword ChangePassword1;

    protected void Page_Load(object sender, EventArgs e)
    {

    }
}
