/*
 * Page code-behind whose load handler is empty, so it adds no server-side behavior.
 */
using System;
using System.Web;

public partial class Administration_Hosts_Default : System.Web.UI.Page {

    protected void Page_Load(object sender, EventArgs e) {
    }
}
