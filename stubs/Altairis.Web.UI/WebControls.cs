// Stand-in for the maker's Altairis.Web.UI control library (not to be had here): only the members
// the pages use, each doing its work with the framework's own controls. No icon art is shipped:
// an icon is a blank placeholder element.
using System;
using System.Collections;
using System.ComponentModel;
using System.ComponentModel.Design.Serialization;
using System.Text.RegularExpressions;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace Altairis.Web.UI.WebControls {

    /// <summary>Icon names the pages use; other icons are given by number.</summary>
    [TypeConverter(typeof(IconTypeConverter))]
    public enum IconType {
        BallBlue = 1,
        Bullet_ball_glass_red = 2,
        LinkAdd = 3,
        LinkEdit = 4,
        Cross = 5
    }

    /// <summary>
    /// Lets markup give an icon by number: the page compiler then converts the text when the page
    /// runs instead of naming an enum member.
    /// </summary>
    public class IconTypeConverter : EnumConverter {
        public IconTypeConverter() : base(typeof(IconType)) { }

        public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType) {
            return destinationType != typeof(InstanceDescriptor) && base.CanConvertTo(context, destinationType);
        }
    }

    internal static class Icon {
        /// <summary>Renders the icon, then the text, or the alternate text where there is none.</summary>
        public static void Render(HtmlTextWriter writer, IconType icon, string text, string alternateText) {
            writer.Write("<span class=\"icon icon-{0}\"></span>", (int)icon);
            writer.Write(string.IsNullOrEmpty(text) ? HttpUtility.HtmlEncode(alternateText) : text);
        }
    }

    public class IconHyperLink : HyperLink {
        public IconType Icon { get; set; }

        public string AlternateText { get; set; }

        protected override void RenderContents(HtmlTextWriter writer) {
            WebControls.Icon.Render(writer, this.Icon, this.Text, this.AlternateText);
        }
    }

    public class IconLinkButton : LinkButton {
        public IconType Icon { get; set; }

        public string AlternateText { get; set; }

        protected override void AddAttributesToRender(HtmlTextWriter writer) {
            if (!string.IsNullOrEmpty(this.AlternateText)) writer.AddAttribute(HtmlTextWriterAttribute.Title, this.AlternateText);
            base.AddAttributesToRender(writer);
        }

        protected override void RenderContents(HtmlTextWriter writer) {
            WebControls.Icon.Render(writer, this.Icon, this.Text, this.AlternateText);
        }
    }

    /// <summary>A label showing a date; empty when the date is null.</summary>
    public class DateLabel : Label {
        public DateTime? DateValue { get; set; }

        protected override void RenderContents(HtmlTextWriter writer) {
            if (this.DateValue.HasValue) writer.Write(HttpUtility.HtmlEncode(this.DateValue.Value.ToString()));
        }
    }

    /// <summary>A link whose text longer than MaximumTextLength is cut and ends in an ellipsis.</summary>
    public class EllipsisHyperLink : HyperLink {
        public int MaximumTextLength { get; set; }

        protected override void RenderContents(HtmlTextWriter writer) {
            var text = this.Text ?? string.Empty;
            if (this.MaximumTextLength > 0 && text.Length > this.MaximumTextLength) text = text.Substring(0, this.MaximumTextLength - 1) + "\u2026";
            writer.Write(HttpUtility.HtmlEncode(text));
        }
    }

    /// <summary>
    /// A FormView that edits the record its data source selects, or inserts a new one when there
    /// is none; it titles the page by its mode and returns to DefaultRedirectUrl when done.
    /// </summary>
    public class AutoModeFormView : FormView {
        public string DefaultRedirectUrl { get; set; }

        public string InsertPageTitle { get; set; }

        public string EditPageTitle { get; set; }

        protected override void OnLoad(EventArgs e) {
            base.OnLoad(e);
            if (!this.Page.IsPostBack) this.EnsureDataBound();
            var title = this.CurrentMode == FormViewMode.Insert ? this.InsertPageTitle : this.EditPageTitle;
            if (!string.IsNullOrEmpty(title)) this.Page.Title = title;
        }

        protected override void OnDataBound(EventArgs e) {
            base.OnDataBound(e);
            if (this.DataItemCount == 0 && this.CurrentMode != FormViewMode.Insert) this.ChangeMode(FormViewMode.Insert);
        }

        protected override void OnItemCommand(FormViewCommandEventArgs e) {
            base.OnItemCommand(e);
            if (e.CommandName == "Cancel") this.GoBack();
        }

        protected override void OnItemInserted(FormViewInsertedEventArgs e) {
            base.OnItemInserted(e);
            if (e.Exception == null) this.GoBack();
        }

        protected override void OnItemUpdated(FormViewUpdatedEventArgs e) {
            base.OnItemUpdated(e);
            if (e.Exception == null) this.GoBack();
        }

        protected override void OnItemDeleted(FormViewDeletedEventArgs e) {
            base.OnItemDeleted(e);
            if (e.Exception == null) this.GoBack();
        }

        private void GoBack() {
            if (!string.IsNullOrEmpty(this.DefaultRedirectUrl)) this.Page.Response.Redirect(this.DefaultRedirectUrl);
        }
    }

    /// <summary>The name of the signed-in user.</summary>
    public class UserNameParameter : Parameter {
        protected override object Evaluate(HttpContext context, Control control) {
            return context.User.Identity.Name;
        }
    }

    /// <summary>A user name is lower-case letters, digits, '.', '-' and '_'; empty is left to other validators.</summary>
    public class UserNameValidator : BaseValidator {
        protected override bool EvaluateIsValid() {
            return Regex.IsMatch(this.GetControlValidationValue(this.ControlToValidate), "^[a-z0-9._-]*$");
        }
    }

    /// <summary>The membership users, with their MembershipUser properties (UserName, Email, LastLoginDate, ...).</summary>
    public class UsersDataSource : DataSourceControl {
        protected override DataSourceView GetView(string viewName) {
            return new UsersDataSourceView(this, viewName);
        }

        private class UsersDataSourceView : DataSourceView {
            public UsersDataSourceView(IDataSource owner, string viewName) : base(owner, viewName) { }

            protected override IEnumerable ExecuteSelect(DataSourceSelectArguments arguments) {
                return Membership.GetAllUsers();
            }
        }
    }
}
