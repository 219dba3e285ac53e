public partial class Administration_Users_New
{
    protected global::System.Web.UI.WebControls.Label Label1;

    protected global::System.Web.UI.WebControls.RequiredFieldValidator RequiredFieldValidator1;

    protected global::Altairis.Web.UI.WebControls.UserNameValidator UserNameValidator1;

    protected global::System.Web.UI.WebControls.TextBox TextBoxUserName;

    protected global::System.Web.UI.WebControls.Label Label3;

    protected global::System.Web.UI.WebControls.RequiredFieldValidator RequiredFieldValidator2;

    protected global::System.Web.UI.WebControls.RegularExpressionValidator RegularExpressionValidator1;

    protected global::System.Web.UI.WebControls.TextBox TextBoxEmail;

    protected global::System.Web.UI.WebControls.Label Label4;

    protected global::System.Web.UI.WebControls.RequiredFieldValidator RequiredFieldValidator3;

    protected global::System.Web.UI.WebControls.TextBox TextBoxFullName;

    protected global::System.Web.UI.WebControls.Label Label2;

    protected global::System.Web.UI.WebControls.RequiredFieldValidator RequiredFieldValidator4;

    protected global::System.Web.UI.WebControls.TextBox TextBoxPassword;

    protected global::System.Web.UI.WebControls.ValidationSummary ValidationSummary1;

    protected global::System.Web.UI.WebControls.Button ButtonSubmit;

    protected global::System.Web.UI.WebControls.Button ButtonCancel;

    protected global::System.Web.UI.WebControls.View ViewForm;

    protected global::System.Web.UI.WebControls.Literal LiteralErrorMessage;

    protected global::System.Web.UI.WebControls.View ViewMessage;

    protected global::System.Web.UI.WebControls.MultiView MultiViewPage;
}
