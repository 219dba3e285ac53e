/*
 * Lets an administrator edit the membership user named in the UserName query string. Page_Load
 * looks that user up and keeps it in a field that ButtonSubmit_Click later changes; this relies on
 * the page lifecycle running Page_Load before button handlers. Submitting saves email, full name
 * and approval, then sets a new password if one was typed. Cancelling returns to the list.
 */
using System;
using System.Linq;
using System.Text.RegularExpressions;
using System.Web;
using System.Web.Profile;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

using Altairis.Web.UI.WebControls;

public class Administration_Users_Detail : System.Web.UI.Page {
    protected Label Label1;
    protected IconHyperLink IconHyperLinkDelete;
    protected Label LabelUserName;
    protected Label Label3;
    protected RequiredFieldValidator RequiredFieldValidator2;
    protected RegularExpressionValidator RegularExpressionValidator1;
    protected TextBox TextBoxEmail;
    protected Label Label4;
    protected RequiredFieldValidator RequiredFieldValidator3;
    protected TextBox TextBoxFullName;
    protected Label Label2;
    protected TextBox TextBoxPassword;
    protected Label Label5;
    protected CheckBox CheckBoxEnabled;
    protected ValidationSummary ValidationSummary1;
    protected Button ButtonSubmit;
    protected Button ButtonCancel;
    protected View ViewForm;
    protected Literal LiteralErrorMessage;
    protected View ViewMessage;
    protected MultiView MultiViewPage;

    /// <summary>
    /// Set in Page_Load on every request, including postbacks.
    /// </summary>
    private MembershipUser user;

    protected DefaultProfile Profile { get { return (DefaultProfile)this.Context.Profile; } }

    protected HttpApplication ApplicationInstance { get { return this.Context.ApplicationInstance; } }

    protected void Page_Load(object sender, EventArgs e) {
        // Find user
        if (string.IsNullOrEmpty(Request.QueryString["UserName"])) Response.Redirect("Default.aspx");
        // Passing false means the lookup does not mark the user as online.
        user = Membership.GetUser(Request.QueryString["UserName"], false);
        if (user == null) {
            // The literal's markup text serves as a format template, and {0} receives the message.
            this.LiteralErrorMessage.Text = string.Format(this.LiteralErrorMessage.Text, "User not found");
            this.MultiViewPage.SetActiveView(this.ViewMessage);
            return;
        }

        // Setup page
        this.LabelUserName.Text = user.UserName;
        this.IconHyperLinkDelete.NavigateUrl = string.Format(this.IconHyperLinkDelete.NavigateUrl, user.UserName);
        // Blocks deleting or disabling the signed-in account or the built-in "administrator"
        // account. The case-insensitive match means "Administrator" is protected as well.
        if (user.UserName.Equals(this.User.Identity.Name, StringComparison.OrdinalIgnoreCase) || user.UserName.Equals("administrator", StringComparison.OrdinalIgnoreCase)) {
            this.IconHyperLinkDelete.Visible = false;
            this.CheckBoxEnabled.Enabled = false;
        }

        // Data-bind first load
        if (!IsPostBack) {
            // Filled only on first load, so on postback the values the admin typed survive.
            this.TextBoxEmail.Text = user.Email;
            // The membership Comment field holds the full name.
            this.TextBoxFullName.Text = user.Comment;
            this.CheckBoxEnabled.Checked = user.IsApproved;
        }

    }

    protected void ButtonSubmit_Click(object sender, EventArgs e) {
        if (!this.IsValid) return;
        // The typed password must pass the provider's rules before anything is saved, as the
        // current password is reset before the typed one is set.
        var password = this.TextBoxPassword.Text;
        // An empty box skips all checks and keeps the current password. Example: with minimum
        // length 7 and one non-alphanumeric character required, "abcdefg1" passes the length check
        // but has no symbols, so it is rejected.
        if (!string.IsNullOrEmpty(password) && (password.Length < Membership.MinRequiredPasswordLength || password.Count(c => !char.IsLetterOrDigit(c)) < Membership.MinRequiredNonAlphanumericCharacters || (!string.IsNullOrEmpty(Membership.PasswordStrengthRegularExpression) && !Regex.IsMatch(password, Membership.PasswordStrengthRegularExpression)))) {
            this.LiteralErrorMessage.Text = string.Format(this.LiteralErrorMessage.Text, MembershipCreateStatus.InvalidPassword);
            this.MultiViewPage.SetActiveView(this.ViewMessage);
            return;
        }
        user.Email = this.TextBoxEmail.Text;
        user.Comment = this.TextBoxFullName.Text;
        user.IsApproved = this.CheckBoxEnabled.Checked;
        // Saves the profile fields before the password step.
        Membership.UpdateUser(user);
        if (!string.IsNullOrEmpty(this.TextBoxPassword.Text)) {
            // The generated password serves as the old password, so the new one can be set without
            // knowing the current one.
            var p = user.ResetPassword();
            user.ChangePassword(p, this.TextBoxPassword.Text);
        }
        Response.Redirect("Default.aspx");
    }

    protected void ButtonCancel_Click(object sender, EventArgs e) {
        Response.Redirect("Default.aspx");
    }

}
