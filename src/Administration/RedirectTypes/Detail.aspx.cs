/*
 * ASP.NET page code-behind with an empty Page_Load, so loading adds no server-side logic.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;

public partial class Administration_RedirectTypes_Detail : Page {
    protected void Page_Load(object sender, EventArgs e) {
    }
}
