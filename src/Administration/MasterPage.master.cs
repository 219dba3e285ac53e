/*
 * Shows the page title in the layout and adds a suffix to the browser title.
 */
using System;

public partial class Administration_MasterPage : System.Web.UI.MasterPage {

    protected void Page_PreRender(object sender, EventArgs e) {
        this.LiteralTitle.Text = Page.Title;
        // This runs after the copy, so the layout text has no suffix.
        Page.Title += " | Nemesis Switchboard";
    }
}
