/*
 * Code-behind for an administration page built around a form view of redirect entries. On load it
 * hides the form when the signed-in user owns no hosts. When the redirect type changes, it shows
 * or hides the location box and its validators. Its server validator rejects a host and local path
 * pair that already has an entry. Each handler opens its own data context and looks up form
 * controls by ID.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.Profile;
using System.Web.UI;
using System.Web.UI.WebControls;
using Altairis.Web.UI.WebControls;

public partial class Administration_Detail : Page {
    protected DefaultProfile Profile {
        get { return (DefaultProfile)this.Context.Profile; }
    }

    protected HttpApplication ApplicationInstance {
        get { return this.Context.ApplicationInstance; }
    }

    protected void Page_Load(Object sender, EventArgs e) {
        // Check for hosts
        using (SwitchboardDataContext dc = new SwitchboardDataContext()) {
            // Hosts are matched against the lowercased login name; without a match, the no-hosts
            // message replaces the form.
            if (!dc.Hosts.Any(x => x.UserName == this.User.Identity.Name.ToLower())) {
                this.AutoModeFormView1.Visible = false;
                this.LiteralNoHosts.Visible = true;
            }
        }
    }

    protected void RedirectTypeDropDownList_SelectedIndexChanged(Object sender, EventArgs e) {
        var redirectTypeDropDownList = this.AutoModeFormView1.FindControl("RedirectTypeDropDownList") as DropDownList;
        var redirectLocationTextBox = this.AutoModeFormView1.FindControl("RedirectLocationTextBox") as TextBox;
        var requiredLocationFieldValidator = this.AutoModeFormView1.FindControl("RequiredFieldValidator2") as RequiredFieldValidator;
        var locationRegexFieldValidator = this.AutoModeFormView1.FindControl("RegularExpressionValidator2") as RegularExpressionValidator;
        using (SwitchboardDataContext dc = new SwitchboardDataContext()) {
            // The dropdown value is parsed as a RedirectTypeId, and that row's UseLocationHeader
            // flag drives the next three lines.
            var redirectType = dc.RedirectTypes.SingleOrDefault(x => x.RedirectTypeId == int.Parse(redirectTypeDropDownList.SelectedValue));
            // The box is hidden and both validators are disabled together, so a hidden, empty
            // location cannot fail validation.
            redirectLocationTextBox.Visible = redirectType.UseLocationHeader;
            requiredLocationFieldValidator.Enabled = redirectType.UseLocationHeader;
            locationRegexFieldValidator.Enabled = redirectType.UseLocationHeader;
        }
    }

    protected void CustomValidator1_ServerValidate(Object source, ServerValidateEventArgs args) {
        var hostDropDownList = this.AutoModeFormView1.FindControl("HostNameDropDownList") as DropDownList;
        var localPathTextBox = this.AutoModeFormView1.FindControl("LocalPathTextBox") as TextBox;
        // The pair is valid only when no entry exists for this host ID and local path, which
        // blocks duplicates.
        args.IsValid = !Entry.Exists(int.Parse(hostDropDownList.SelectedValue), localPathTextBox.Text);
    }
}
