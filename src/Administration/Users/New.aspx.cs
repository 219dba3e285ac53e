/*
 * Creates a membership account from a form. The first load fills in a generated password. Submit
 * creates an approved user with no password question, stores the full name in Comment and returns
 * to the list. On failure the status is written into the error literal and the message view is
 * shown.
 */
using System;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;

public partial class Administration_Users_New : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {
        if (!IsPostBack)
        {
            // Runs only on the first request, so a postback keeps any password the user has
            // edited; length and symbol count follow the provider's minimums.
            TextBoxPassword.Text = Membership.GeneratePassword(Membership.MinRequiredPasswordLength, Membership.MinRequiredNonAlphanumericCharacters);
        }
    }

    protected void ButtonSubmit_Click(object sender, EventArgs e)
    {
        if (!IsValid) return;

        MembershipCreateStatus ms;
        MembershipUser mu = Membership.CreateUser(
            username: TextBoxUserName.Text,
            password: TextBoxPassword.Text,
            email: TextBoxEmail.Text,
            passwordQuestion: null,
            passwordAnswer: null,
            isApproved: true,
            status: out ms
            );
        if (ms == MembershipCreateStatus.Success)
        {
            mu.Comment = TextBoxFullName.Text;
            Membership.UpdateUser(mu);
            Response.Redirect("Default.aspx");
            return;
        }

        // The literal's existing text serves as the format string, so a {0} in it receives the
        // status name, such as DuplicateUserName.
        this.LiteralErrorMessage.Text = String.Format(LiteralErrorMessage.Text, ms);
        this.MultiViewPage.SetActiveView(this.ViewMessage);


    }

    protected void ButtonCancel_Click(object sender, EventArgs e)
    {
        Response.Redirect("Default.aspx");

    }
}
