public partial class Administration_MasterPage {
    protected global::System.Web.UI.WebControls.Literal LiteralTitle;
}
