/*
 * Code-behind for an administration page that declares a list view and a LINQ data source; loading
 * the page runs no extra code.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

public partial class Administration_Default : System.Web.UI.Page
{
    protected ListView ListView1;
    protected LinqDataSource LinqDataSource1;

    protected void Page_Load(object sender, EventArgs e)
    {
    }
}
