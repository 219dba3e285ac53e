/*
 * Builds the "User Management" admin page by deriving from Administration_Users_Default and
 * assembling its controls in code. FrameworkInitialize sets the theme and then calls
 * __BuildControlTree, which registers a content template for the master page's CPHMain region.
 * That template places a ListView bound by ID to a UsersDataSource. The ListView has three
 * templates: an empty-result message with a create link, a table layout with an item placeholder,
 * and a per-user row whose links and date label are filled by DataBinding handlers through Eval. A
 * string resource and a file-dependency list are loaded once into static fields that every
 * instance shares.
 */
using Altairis.Web.UI.WebControls;

namespace ASP
{
    
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class administration_users_default_aspx : global::Administration_Users_Default, global::System.Web.IHttpHandler {
        
        /// <summary>
        /// Set by the first constructed instance so the string resource and dependency list are
        /// read once per type; later instances skip the block and reuse the static values.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Resource block handed to SetStringResourcePointer in FrameworkInitialize;
        /// CreateResourceBasedLiteralControl in the layout template takes its static table markup
        /// from a slice of it.
        /// </summary>
        private static object @__stringResource;
        
        /// <summary>
        /// Wrapped form of the four virtual paths listed in the constructor, attached to each
        /// instance in FrameworkInitialize so the page, its master page and both code files are
        /// tracked as dependencies.
        /// </summary>
        private static object @__fileDependencies;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public administration_users_default_aspx() {
            string[] dependencies;
            this.AppRelativeVirtualPath = "~/Administration/Users/Default.aspx";
            if ((global::ASP.administration_users_default_aspx.@__initialized == false)) {
                global::ASP.administration_users_default_aspx.@__stringResource = this.ReadStringResource();
                dependencies = new string[4];
                dependencies[0] = "~/Administration/Users/Default.aspx";
                dependencies[1] = "~/Administration/MasterPage.master";
                dependencies[2] = "~/Administration/MasterPage.master.cs";
                dependencies[3] = "~/Administration/Users/Default.aspx.cs";
                // The flag is set after both statics are assigned, so a true flag means both
                // already hold values.
                global::ASP.administration_users_default_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.administration_users_default_aspx.@__initialized = true;
            }
            // Applied on every construction, unlike the statics above, because the timeout belongs
            // to the current request.
            this.Server.ScriptTimeout = 30000000;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Altairis.Web.UI.WebControls.IconHyperLink @__BuildControl__control3() {
            global::Altairis.Web.UI.WebControls.IconHyperLink @__ctrl;
            @__ctrl = new global::Altairis.Web.UI.WebControls.IconHyperLink();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "IconHyperLink1";
            @__ctrl.Icon = ((global::Altairis.Web.UI.WebControls.IconType)(956));
            @__ctrl.Text = "Create user";
            @__ctrl.NavigateUrl = "New.aspx";
            @__ctrl.CssClass = "strong";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control2(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = new global::System.Web.UI.LiteralControl("\r\n            <p>No users types are defined.</p>\r\n            <p>\r\n                ");
            @__parser.AddParsedSubObject(@__ctrl1);
            global::Altairis.Web.UI.WebControls.IconHyperLink @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control3();
            @__parser.AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl4;
            @__ctrl4 = new global::System.Web.UI.LiteralControl("\r\n            </p>\r\n        ");
            @__parser.AddParsedSubObject(@__ctrl4);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Altairis.Web.UI.WebControls.IconHyperLink @__BuildControl__control5() {
            global::Altairis.Web.UI.WebControls.IconHyperLink @__ctrl;
            @__ctrl = new global::Altairis.Web.UI.WebControls.IconHyperLink();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "IconHyperLink1";
            @__ctrl.Icon = ((global::Altairis.Web.UI.WebControls.IconType)(956));
            @__ctrl.Text = "New user";
            @__ctrl.NavigateUrl = "New.aspx";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.PlaceHolder @__BuildControl__control6() {
            global::System.Web.UI.WebControls.PlaceHolder @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.PlaceHolder();
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "itemPlaceHolder";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control4(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(3857, 347, true));
            global::Altairis.Web.UI.WebControls.IconHyperLink @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control5();
            @__parser.AddParsedSubObject(@__ctrl1);
            global::System.Web.UI.LiteralControl @__ctrl2;
            @__ctrl2 = new global::System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n                    ");
            @__parser.AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.WebControls.PlaceHolder @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control6();
            @__parser.AddParsedSubObject(@__ctrl3);
            global::System.Web.UI.LiteralControl @__ctrl4;
            @__ctrl4 = new global::System.Web.UI.LiteralControl("\r\n                </tbody>\r\n            </table>\r\n        ");
            @__parser.AddParsedSubObject(@__ctrl4);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Altairis.Web.UI.WebControls.IconHyperLink @__BuildControl__control8() {
            global::Altairis.Web.UI.WebControls.IconHyperLink @__ctrl;
            @__ctrl = new global::Altairis.Web.UI.WebControls.IconHyperLink();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "IconHyperLink2";
            @__ctrl.Icon = ((global::Altairis.Web.UI.WebControls.IconType)(955));
            global::System.EventHandler @__handler = new global::System.EventHandler(@__DataBinding__control8);
            @__ctrl.DataBinding += @__handler;
            return @__ctrl;
        }
        /// <summary>
        /// Runs when the row is data-bound; Eval reads UserName from the current item. For a user
        /// named alice, the link text becomes alice, and the format string's {0} gives a
        /// NavigateUrl of Detail.aspx?UserName=alice.
        /// </summary>
        public void @__DataBinding__control8(object sender, System.EventArgs e) {
            global::Altairis.Web.UI.WebControls.IconHyperLink tmp = ((global::Altairis.Web.UI.WebControls.IconHyperLink)(sender));
            global::System.Web.UI.WebControls.ListViewDataItem Container = ((global::System.Web.UI.WebControls.ListViewDataItem)(((global::System.Web.UI.Control)(sender)).BindingContainer));
            tmp.Text = System.Convert.ToString(this.Eval("UserName"), System.Globalization.CultureInfo.CurrentCulture);
            tmp.NavigateUrl = System.Convert.ToString(this.Eval("UserName", "Detail.aspx?UserName={0}"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Altairis.Web.UI.WebControls.IconHyperLink @__BuildControl__control9() {
            global::Altairis.Web.UI.WebControls.IconHyperLink @__ctrl;
            @__ctrl = new global::Altairis.Web.UI.WebControls.IconHyperLink();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "IconHyperLink3";
            @__ctrl.Icon = ((global::Altairis.Web.UI.WebControls.IconType)(370));
            global::System.EventHandler @__handler = new global::System.EventHandler(@__DataBinding__control9);
            @__ctrl.DataBinding += @__handler;
            return @__ctrl;
        }
        /// <summary>
        /// Same pattern as the user-name link: Email is the text, and the format string prepends
        /// mailto: so the link targets that address.
        /// </summary>
        public void @__DataBinding__control9(object sender, System.EventArgs e) {
            global::Altairis.Web.UI.WebControls.IconHyperLink tmp = ((global::Altairis.Web.UI.WebControls.IconHyperLink)(sender));
            global::System.Web.UI.WebControls.ListViewDataItem Container = ((global::System.Web.UI.WebControls.ListViewDataItem)(((global::System.Web.UI.Control)(sender)).BindingContainer));
            tmp.Text = System.Convert.ToString(this.Eval("Email"), System.Globalization.CultureInfo.CurrentCulture);
            tmp.NavigateUrl = System.Convert.ToString(this.Eval("Email", "mailto:{0}"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Altairis.Web.UI.WebControls.DateLabel @__BuildControl__control10() {
            global::Altairis.Web.UI.WebControls.DateLabel @__ctrl;
            @__ctrl = new global::Altairis.Web.UI.WebControls.DateLabel();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "DateLabel1";
            global::System.EventHandler @__handler = new global::System.EventHandler(@__DataBinding__control10);
            @__ctrl.DataBinding += @__handler;
            return @__ctrl;
        }
        /// <summary>
        /// Casts LastLoginDate to DateTime?: a boxed DateTime or null unboxes into it, but any
        /// other runtime type in that field makes the cast throw during data binding.
        /// </summary>
        public void @__DataBinding__control10(object sender, System.EventArgs e) {
            global::Altairis.Web.UI.WebControls.DateLabel tmp = ((global::Altairis.Web.UI.WebControls.DateLabel)(sender));
            global::System.Web.UI.WebControls.ListViewDataItem Container = ((global::System.Web.UI.WebControls.ListViewDataItem)(((global::System.Web.UI.Control)(sender)).BindingContainer));
            tmp.DateValue = ((System.Nullable<System.DateTime>)(this.Eval("LastLoginDate")));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control7(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = new global::System.Web.UI.LiteralControl("\r\n            <tr>\r\n                <td class=\"strong\">\r\n                    ");
            @__parser.AddParsedSubObject(@__ctrl1);
            global::Altairis.Web.UI.WebControls.IconHyperLink @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control8();
            @__parser.AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = new global::System.Web.UI.LiteralControl("\r\n                </td>\r\n                <td>\r\n                    ");
            @__parser.AddParsedSubObject(@__ctrl3);
            global::Altairis.Web.UI.WebControls.IconHyperLink @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control9();
            @__parser.AddParsedSubObject(@__ctrl4);
            global::System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = new global::System.Web.UI.LiteralControl("\r\n                </td>\r\n                <td class=\"r\">\r\n                    ");
            @__parser.AddParsedSubObject(@__ctrl5);
            global::Altairis.Web.UI.WebControls.DateLabel @__ctrl6;
            @__ctrl6 = this.@__BuildControl__control10();
            @__parser.AddParsedSubObject(@__ctrl6);
            global::System.Web.UI.LiteralControl @__ctrl7;
            @__ctrl7 = new global::System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n        ");
            @__parser.AddParsedSubObject(@__ctrl7);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ListView @__BuildControlListView1() {
            global::System.Web.UI.WebControls.ListView @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListView();
            this.ListView1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            global::System.Web.UI.CompiledTemplateBuilder @__tt1 = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control2));
            @__ctrl.EmptyDataTemplate = @__tt1;
            global::System.Web.UI.CompiledTemplateBuilder @__tt2 = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control4));
            @__ctrl.LayoutTemplate = @__tt2;
            global::System.Web.UI.CompiledBindableTemplateBuilder @__tt3 = new global::System.Web.UI.CompiledBindableTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control7), null);
            @__ctrl.ItemTemplate = @__tt3;
            @__ctrl.ID = "ListView1";
            @__ctrl.DataSourceID = "UsersDataSource1";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Altairis.Web.UI.WebControls.UsersDataSource @__BuildControlUsersDataSource1() {
            global::Altairis.Web.UI.WebControls.UsersDataSource @__ctrl;
            @__ctrl = new global::Altairis.Web.UI.WebControls.UsersDataSource();
            this.UsersDataSource1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "UsersDataSource1";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent1(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = new global::System.Web.UI.LiteralControl("\r\n    ");
            @__parser.AddParsedSubObject(@__ctrl1);
            global::System.Web.UI.WebControls.ListView @__ctrl2;
            @__ctrl2 = this.@__BuildControlListView1();
            @__parser.AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = new global::System.Web.UI.LiteralControl("\r\n    ");
            @__parser.AddParsedSubObject(@__ctrl3);
            global::Altairis.Web.UI.WebControls.UsersDataSource @__ctrl4;
            @__ctrl4 = this.@__BuildControlUsersDataSource1();
            @__parser.AddParsedSubObject(@__ctrl4);
            global::System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = new global::System.Web.UI.LiteralControl("\r\n");
            @__parser.AddParsedSubObject(@__ctrl5);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.administration_users_default_aspx @__ctrl) {
            @__ctrl.Title = "User Management";
            @__ctrl.MasterPageFile = "~/Administration/MasterPage.master";
            this.InitializeCulture();
            global::System.Web.UI.CompiledTemplateBuilder @__tt1 = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent1));
            this.AddContentTemplate("CPHMain", @__tt1);
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = new global::System.Web.UI.LiteralControl("\r\n");
            @__parser.AddParsedSubObject(@__ctrl1);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            this.StyleSheetTheme = "NemesisAdministration";
            base.FrameworkInitialize();
            this.SetStringResourcePointer(global::ASP.administration_users_default_aspx.@__stringResource, 0);
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.administration_users_default_aspx.@__fileDependencies);
            this.Request.ValidateInput();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return -854028890;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(global::System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
