using System;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Altairis.Web.UI.WebControls;

public partial class Administration_Detail : Page {

        protected void RedirectTypeDropDownList_SelectedIndexChanged(object sender, EventArgs e) {
        }

        /// <summary>
        /// Server-side check that the host plus path key is not already taken; e.Value is the key
        /// text being validated.
        /// </summary>
        protected void CustomValidator1_ServerValidate(object sender, ServerValidateEventArgs e) {
            var cv = (CustomValidator) sender;
            var item = (AutoModeFormView) cv.NamingContainer;
            var hostDropDownList = (DropDownList) item.FindControl("HostNameDropDownList");
            // The stored UniqueKey has the form "host/key", so the lookup must build the same
            // shape from the selected host.
            var uniqueKey = hostDropDownList.SelectedValue.ToString() + "/" + e.Value;

            var db = new SwitchboardDataContext();
            var q = from protection in db.Entries where protection.UniqueKey == uniqueKey select protection;
            // Any existing match fails validation; zero matches leave IsValid unchanged.
            if (q.Count() != 0) {
                e.IsValid = false;
            }

        }
}
