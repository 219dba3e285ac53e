/*
 * Page code-behind that rejects a host name already stored in the Hosts table, comparing without
 * regard to letter case.
 */
using System;
using System.Linq;

public partial class Administration_Hosts_Detail : System.Web.UI.Page {

    protected void Page_Load(object sender, EventArgs e) {
    }

    protected void HostNameTextBox_ServerValidate(object sender, System.Web.UI.WebControls.ServerValidateEventArgs args) {
        // Empty input returns without setting IsValid, so it is never flagged as a duplicate.
        if (String.IsNullOrEmpty(args.Value)) return;
        using (var dc = new SwitchboardDataContext()) {
            // For example, "Web01" fails if "web01" exists, because both sides are lowercased.
            args.IsValid = !dc.Hosts.Any(x => x.HostName.ToLower() == args.Value.ToLower());
        }
    }
}
