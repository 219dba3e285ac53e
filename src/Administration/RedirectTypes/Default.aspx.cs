/*
 * ASP.NET page code-behind whose Page_Load handler runs on each request without doing anything.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;

public partial class Administration_RedirectTypes_Default : Page {
    protected void Page_Load(object sender, EventArgs e) {
    }
}
