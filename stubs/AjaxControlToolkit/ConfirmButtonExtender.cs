// Stand-in for AjaxControlToolkit's ConfirmButtonExtender (not to be had here): the browser asks
// ConfirmText before the target control posts back.
using System.Web.UI;
using System.Web.UI.WebControls;

namespace AjaxControlToolkit {
    public class ConfirmButtonExtender : Control {
        public ConfirmButtonExtender() {
            this.Enabled = true;
        }

        public string TargetControlID { get; set; }

        public string ConfirmText { get; set; }

        public bool Enabled { get; set; }

        protected override void OnPreRender(System.EventArgs e) {
            base.OnPreRender(e);
            var target = this.NamingContainer.FindControl(this.TargetControlID) as LinkButton;
            if (this.Enabled && target != null) {
                target.OnClientClick = "if (!confirm('" + this.ConfirmText.Replace("\\", "\\\\").Replace("'", "\\'") + "')) return false;";
            }
        }
    }
}
