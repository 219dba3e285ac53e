/*
 * Builds the redirect-type detail page: a master-page content area holding a FormView that edits,
 * inserts or deletes one row of the RedirectTypes table, picked by an integer RedirectTypeId in
 * the query string. FrameworkInitialize sets the theme and string resource, then
 * __BuildControlTree registers the CPHMain content, whose builder creates the form view and its
 * LinqDataSource. The form view gets two templates, insert (control2) and edit (control20); each
 * pairs a build method that lays out labels, validators and inputs with an extract method that
 * reads the same inputs back by ID into a dictionary keyed by column name. Data-binding handlers
 * copy Title, StatusCode, StatusDescription, UseLocationHeader and ResponseBody from the current
 * data item into the inputs. The edit template also shows DateCreated and two confirmed delete
 * links. Static fields hold the string resource and file dependencies, loaded by the first
 * instance and shared by all later ones.
 */
#pragma warning disable 1591

namespace ASP {
    using AjaxControlToolkit;
    using Altairis.Web.UI.WebControls;
    using System;
    using System.Collections.Generic;
    using System.Collections.Specialized;
    using System.Data.Linq;
    using System.Web;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    
    
    /// <summary>
    /// Derives from the code-behind class Administration_RedirectTypes_Detail, whose designer part
    /// declares the AutoModeFormView1 and LinqDataSource1 fields assigned further down.
    /// Implementing IHttpHandler lets the runtime hand each request straight to ProcessRequest.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class administration_redirecttypes_detail_aspx : Administration_RedirectTypes_Detail, System.Web.IHttpHandler {
        
        /// <summary>
        /// Becomes true once an instance has loaded the two shared objects below; every later
        /// constructor sees it and skips that work.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// String resource shared by all instances. FrameworkInitialize points each page at it, so
        /// that resource-based literal controls can take their markup from it by offset and length.
        /// </summary>
        private static object @__stringResource;
        
        /// <summary>
        /// Wrapped dependency list built once from the four paths in the constructor and attached
        /// to each page instance in FrameworkInitialize.
        /// </summary>
        private static object @__fileDependencies;
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public administration_redirecttypes_detail_aspx() {
            // The virtual path the page reports for itself; it is the same path as the first entry
            // in the dependency list below.
            this.AppRelativeVirtualPath = "~/Administration/RedirectTypes/Detail.aspx";
            // Only an instance that finds the flag false runs this block; after that the static
            // fields are reused by every instance in the process.
            if ((global::ASP.administration_redirecttypes_detail_aspx.@__initialized == false)) {
                global::ASP.administration_redirecttypes_detail_aspx.@__stringResource = this.ReadStringResource();
                string[] dependencies;
                // Four paths: this page's markup and code-behind plus the master page's markup and
                // code. The runtime treats a change to any of them as affecting this page type.
                dependencies = new string[4];
                dependencies[0] = "~/Administration/RedirectTypes/Detail.aspx";
                dependencies[1] = "~/Administration/MasterPage.master";
                dependencies[2] = "~/Administration/MasterPage.master.cs";
                dependencies[3] = "~/Administration/RedirectTypes/Detail.aspx.cs";
                global::ASP.administration_redirecttypes_detail_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                // Set last, so the flag only turns true after both static fields already hold
                // their values.
                global::ASP.administration_redirecttypes_detail_aspx.@__initialized = true;
            }
            this.Server.ScriptTimeout = 30000000;
        }
        
        /// <summary>
        /// Caption for the title row. AssociatedControlID makes it render as a label element tied
        /// to the control with ID TitleTextBox in the same naming container, so that ID must stay
        /// in step with control5.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControl__control3() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            // TemplateControl ties the control to this page, so relative URLs and template lookups
            // resolve against it.
            @__ctrl.TemplateControl = this;
            // Applies the skin of the stylesheet theme set in FrameworkInitialize. This runs
            // before the property assignments below, so any value set explicitly afterwards wins
            // over the skin's value.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Label1";
            @__ctrl.Text = "Tit" +
                "le:";
            @__ctrl.AssociatedControlID = "TitleTextBox";
            // Tooltip text that shows on hover over the caption.
            @__ctrl.ToolTip = "Friendly title used across the administration interface.";
            return @__ctrl;
        }
        
        /// <summary>
        /// Required check on TitleTextBox. The validator trims the input before comparing, so an
        /// empty or all-whitespace title fails, shows the star here, and puts 'Title is missing'
        /// into the validation summary.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.RequiredFieldValidator @__BuildControl__control4() {
            System.Web.UI.WebControls.RequiredFieldValidator @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.RequiredFieldValidator();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RequiredFieldValidator1";
            @__ctrl.ErrorMessage = "Title is missing";
            @__ctrl.ControlToValidate = "TitleTextBox";
            @__ctrl.Text = "*";
            // Dynamic display takes no layout space while the star is hidden, so it only affects
            // the header cell once the check fails.
            @__ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            return @__ctrl;
        }
        
        /// <summary>
        /// Title input, 500 pixels wide. Its text is filled by __DataBinding__control5 and read
        /// back by __ExtractValues__control2, both of which find it through the ID TitleTextBox.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControl__control5() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "TitleTextBox";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(500D, System.Web.UI.WebControls.UnitType.Pixel);
            // The handler is hooked up rather than called, so the text is set when the form view
            // binds its template, not when the control is created.
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control5);
            return @__ctrl;
        }
        
        /// <summary>
        /// Copies the Title of the current data item into the box. Page.GetDataItem returns the
        /// item on top of the data-binding context; when that item is null, the box keeps whatever
        /// text it already has. Convert.ToString turns a null Title into an empty string rather
        /// than throwing.
        /// </summary>
        public void @__DataBinding__control5(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.TextBox @__ctrl = ((System.Web.UI.WebControls.TextBox)(sender));
            System.Web.UI.WebControls.FormView Container = ((System.Web.UI.WebControls.FormView)(@__ctrl.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                // Eval reads the named property of that same item through data-binding reflection.
                // The culture argument only affects values that are not already strings.
                @__ctrl.Text = System.Convert.ToString(this.Eval("Title"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// Caption for the status code row, linked to StatusCodeTextBox through AssociatedControlID
        /// in the same way as the title caption.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControl__control6() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Label2";
            @__ctrl.Text = "Sta" +
                "tus code:";
            @__ctrl.AssociatedControlID = "StatusCodeTextBox";
            @__ctrl.ToolTip = "Numeric HTTP status code, such as 404";
            return @__ctrl;
        }
        
        /// <summary>
        /// Required check for the status code. It has to sit alongside RangeValidator1, because a
        /// range validator treats an empty box as valid and would let a blank code through.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.RequiredFieldValidator @__BuildControl__control7() {
            System.Web.UI.WebControls.RequiredFieldValidator @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.RequiredFieldValidator();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RequiredFieldValidator2";
            @__ctrl.ErrorMessage = "Status code is missing";
            @__ctrl.ControlToValidate = "StatusCodeTextBox";
            @__ctrl.Text = "*";
            @__ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            return @__ctrl;
        }
        
        /// <summary>
        /// Integer range check on the status code, with both ends inclusive from 100 to 505. Input
        /// '404' parses to 404 and passes. '99' or '600' fails, and so does text that does not
        /// parse as an integer, such as '4x4'. Empty input is skipped here and caught by
        /// RequiredFieldValidator2.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.RangeValidator @__BuildControl__control8() {
            System.Web.UI.WebControls.RangeValidator @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.RangeValidator();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RangeValidator1";
            @__ctrl.ErrorMessage = "Status code out of range";
            @__ctrl.ControlToValidate = "StatusCodeTextBox";
            @__ctrl.Text = "*";
            @__ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            @__ctrl.MaximumValue = "505";
            @__ctrl.MinimumValue = "100";
            // The Integer type makes the bounds compare as numbers. Compared as strings, '99'
            // would rank above '505', because '9' sorts after '5'.
            @__ctrl.Type = System.Web.UI.WebControls.ValidationDataType.Integer;
            return @__ctrl;
        }
        
        /// <summary>
        /// Status code input. MaxLength 3 caps typed input at three characters in the browser,
        /// which is enough for every value the range check accepts.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControl__control9() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "StatusCodeTextBox";
            @__ctrl.MaxLength = 3;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(50D, System.Web.UI.WebControls.UnitType.Pixel);
            // Bound the same way as the title box, through its own handler.
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control9);
            return @__ctrl;
        }
        
        /// <summary>
        /// Same pattern as the Title handler, but for StatusCode. A numeric value is turned into
        /// text with the current culture, so 404 becomes '404'.
        /// </summary>
        public void @__DataBinding__control9(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.TextBox @__ctrl = ((System.Web.UI.WebControls.TextBox)(sender));
            System.Web.UI.WebControls.FormView Container = ((System.Web.UI.WebControls.FormView)(@__ctrl.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                @__ctrl.Text = System.Convert.ToString(this.Eval("StatusCode"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// Caption for the status description row, linked to StatusDescriptionTextBox.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControl__control10() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Label3";
            @__ctrl.Text = "Sta" +
                "tus description:";
            @__ctrl.AssociatedControlID = "StatusDescriptionTextBox";
            @__ctrl.ToolTip = "Text of HTTP status, such as \'Object Not Found\'";
            return @__ctrl;
        }
        
        /// <summary>
        /// Required check for the description. As with the title, a value made only of spaces
        /// counts as missing.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.RequiredFieldValidator @__BuildControl__control11() {
            System.Web.UI.WebControls.RequiredFieldValidator @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.RequiredFieldValidator();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RequiredFieldValidator3";
            @__ctrl.ErrorMessage = "Status description is missing";
            @__ctrl.ControlToValidate = "StatusDescriptionTextBox";
            @__ctrl.Text = "*";
            @__ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            return @__ctrl;
        }
        
        /// <summary>
        /// Description input, 500 pixels wide, found again by its ID in the extract method.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControl__control12() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "StatusDescriptionTextBox";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(500D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control12);
            return @__ctrl;
        }
        
        /// <summary>
        /// Copies StatusDescription into the box when the current data item is not null; a null
        /// value becomes an empty string.
        /// </summary>
        public void @__DataBinding__control12(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.TextBox @__ctrl = ((System.Web.UI.WebControls.TextBox)(sender));
            System.Web.UI.WebControls.FormView Container = ((System.Web.UI.WebControls.FormView)(@__ctrl.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                @__ctrl.Text = System.Convert.ToString(this.Eval("StatusDescription"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// Caption for the checkbox row. It has no AssociatedControlID, so it renders as plain text
        /// rather than as a label element.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControl__control13() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Label4";
            @__ctrl.Text = "Loc" +
                "ation header:";
            @__ctrl.ToolTip = "If checked, use \'Location\' header to perform redirect";
            return @__ctrl;
        }
        
        /// <summary>
        /// Checkbox for the UseLocationHeader flag. Its Text is the checkbox's own caption,
        /// rendered beside the box.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox @__BuildControl__control14() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "UseLocationHeaderCheckBox";
            @__ctrl.Text = "append \'Location\' header";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control14);
            return @__ctrl;
        }
        
        /// <summary>
        /// Sets the checkbox from UseLocationHeader. The value must arrive as a boxed bool; a null
        /// would make the unboxing cast throw instead of leaving the box unchecked.
        /// </summary>
        public void @__DataBinding__control14(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.CheckBox @__ctrl = ((System.Web.UI.WebControls.CheckBox)(sender));
            System.Web.UI.WebControls.FormView Container = ((System.Web.UI.WebControls.FormView)(@__ctrl.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                @__ctrl.Checked = ((bool)(this.Eval("UseLocationHeader")));
            }
        }
        
        /// <summary>
        /// Caption for the response body row; it also has no AssociatedControlID.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControl__control15() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Label5";
            @__ctrl.Text = "Res" +
                "ponse body:";
            @__ctrl.ToolTip = "Text of response sent to client";
            return @__ctrl;
        }
        
        /// <summary>
        /// Response body editor, 500 by 300 pixels. MultiLine makes it render as a textarea, so
        /// line breaks in the stored body survive a round trip through the form.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControl__control16() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ResponseBodyTextBox";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(500D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(300D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.TextMode = System.Web.UI.WebControls.TextBoxMode.MultiLine;
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control16);
            return @__ctrl;
        }
        
        /// <summary>
        /// Copies ResponseBody into the textarea under the same null-item rule as the other
        /// handlers.
        /// </summary>
        public void @__DataBinding__control16(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.TextBox @__ctrl = ((System.Web.UI.WebControls.TextBox)(sender));
            System.Web.UI.WebControls.FormView Container = ((System.Web.UI.WebControls.FormView)(@__ctrl.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                @__ctrl.Text = System.Convert.ToString(this.Eval("ResponseBody"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// Gathers the ErrorMessage of each failing validator on the page into one list, while the
        /// validators themselves show only a star.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ValidationSummary @__BuildControl__control17() {
            System.Web.UI.WebControls.ValidationSummary @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ValidationSummary();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ValidationSummary1";
            return @__ctrl;
        }
        
        /// <summary>
        /// Submit for the insert template. The FormView treats CommandName 'Insert' as its insert
        /// command and passes the values from __ExtractValues__control2 to the data source. Because
        /// CausesValidation is true, the page validators run first, and a failed check stops the
        /// insert.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button @__BuildControl__control18() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "InsertButton";
            @__ctrl.CausesValidation = true;
            @__ctrl.CommandName = "Insert";
            @__ctrl.Text = "Submit";
            return @__ctrl;
        }
        
        /// <summary>
        /// Cancel skips validation so that a half-filled form can still be abandoned. The FormView
        /// handles 'Cancel' as its cancel command.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button @__BuildControl__control19() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "CancelButton";
            @__ctrl.CausesValidation = false;
            @__ctrl.CommandName = "Cancel";
            @__ctrl.Text = "Cancel";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the insert template into the container the FormView passes in. It interleaves
        /// table markup, added as literal controls, with the controls from control3 through
        /// control19, adding each one in document order. That order is the order in which they
        /// render, so a row's label, validators and input must be added between that row's
        /// literals.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control2(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            <table class=\"form\">\r\n                <tbody>\r\n            " +
                "        <tr>\r\n                        <th>\r\n                            "));
            System.Web.UI.WebControls.Label __ctrl0;
            // Each field row follows one pattern: caption and validators in the header cell, then
            // the input in the data cell.
            __ctrl0 = this.@__BuildControl__control3();
            @__parser.AddParsedSubObject(__ctrl0);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            System.Web.UI.WebControls.RequiredFieldValidator __ctrl1;
            __ctrl1 = this.@__BuildControl__control4();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </th>\r\n                        <td>\r\n" +
                "                            "));
            System.Web.UI.WebControls.TextBox __ctrl2;
            __ctrl2 = this.@__BuildControl__control5();
            @__parser.AddParsedSubObject(__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n             " +
                "       <tr>\r\n                        <th>\r\n                            "));
            System.Web.UI.WebControls.Label __ctrl3;
            __ctrl3 = this.@__BuildControl__control6();
            @__parser.AddParsedSubObject(__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            System.Web.UI.WebControls.RequiredFieldValidator __ctrl4;
            __ctrl4 = this.@__BuildControl__control7();
            // Both status-code validators go into the same header cell, so either star can appear
            // next to the caption.
            @__parser.AddParsedSubObject(__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            System.Web.UI.WebControls.RangeValidator __ctrl5;
            __ctrl5 = this.@__BuildControl__control8();
            @__parser.AddParsedSubObject(__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </th>\r\n                        <td>\r\n" +
                "                            "));
            System.Web.UI.WebControls.TextBox __ctrl6;
            __ctrl6 = this.@__BuildControl__control9();
            @__parser.AddParsedSubObject(__ctrl6);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n             " +
                "       <tr>\r\n                        <th>\r\n                            "));
            System.Web.UI.WebControls.Label __ctrl7;
            __ctrl7 = this.@__BuildControl__control10();
            @__parser.AddParsedSubObject(__ctrl7);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            System.Web.UI.WebControls.RequiredFieldValidator __ctrl8;
            __ctrl8 = this.@__BuildControl__control11();
            @__parser.AddParsedSubObject(__ctrl8);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </th>\r\n                        <td>\r\n" +
                "                            "));
            System.Web.UI.WebControls.TextBox __ctrl9;
            __ctrl9 = this.@__BuildControl__control12();
            @__parser.AddParsedSubObject(__ctrl9);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n             " +
                "       <tr>\r\n                        <th>\r\n                            "));
            System.Web.UI.WebControls.Label __ctrl10;
            __ctrl10 = this.@__BuildControl__control13();
            @__parser.AddParsedSubObject(__ctrl10);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </th>\r\n                        <td>\r\n" +
                "                            "));
            System.Web.UI.WebControls.CheckBox __ctrl11;
            __ctrl11 = this.@__BuildControl__control14();
            @__parser.AddParsedSubObject(__ctrl11);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n             " +
                "       <tr>\r\n                        <th>\r\n                            "));
            System.Web.UI.WebControls.Label __ctrl12;
            __ctrl12 = this.@__BuildControl__control15();
            @__parser.AddParsedSubObject(__ctrl12);
            // This block of markup is read from the shared string resource by offset and length
            // rather than from an inline string. It relies on the resource pointer that
            // FrameworkInitialize sets before the tree is built.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(335, 565, true));
            System.Web.UI.WebControls.TextBox __ctrl13;
            __ctrl13 = this.@__BuildControl__control16();
            @__parser.AddParsedSubObject(__ctrl13);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n             " +
                "   </tbody>\r\n                <tfoot>\r\n                    <td colspan=\"2" +
                "\">\r\n                        "));
            // The footer holds the summary and both buttons, so the collected messages appear
            // right above Submit.
            System.Web.UI.WebControls.ValidationSummary __ctrl14;
            __ctrl14 = this.@__BuildControl__control17();
            @__parser.AddParsedSubObject(__ctrl14);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            System.Web.UI.WebControls.Button __ctrl15;
            __ctrl15 = this.@__BuildControl__control18();
            @__parser.AddParsedSubObject(__ctrl15);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            System.Web.UI.WebControls.Button __ctrl16;
            __ctrl16 = this.@__BuildControl__control19();
            @__parser.AddParsedSubObject(__ctrl16);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </td>\r\n                </tfoot>\r\n        " +
                "    </table>\r\n        "));
        }
        
        /// <summary>
        /// Called by the FormView on insert to read the inputs back. Each input is found by ID in
        /// the template container, so these IDs must match the ones set in control5, control9,
        /// control12, control14 and control16. When a control is not found, its key is left out
        /// entirely rather than stored as null.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public System.Collections.Specialized.IOrderedDictionary @__ExtractValues__control2(System.Web.UI.Control @__container) {
            System.Web.UI.WebControls.TextBox TitleTextBox = ((System.Web.UI.WebControls.TextBox)(@__container.FindControl("TitleTextBox")));
            System.Web.UI.WebControls.TextBox StatusCodeTextBox = ((System.Web.UI.WebControls.TextBox)(@__container.FindControl("StatusCodeTextBox")));
            System.Web.UI.WebControls.TextBox StatusDescriptionTextBox = ((System.Web.UI.WebControls.TextBox)(@__container.FindControl("StatusDescriptionTextBox")));
            System.Web.UI.WebControls.CheckBox UseLocationHeaderCheckBox = ((System.Web.UI.WebControls.CheckBox)(@__container.FindControl("UseLocationHeaderCheckBox")));
            System.Web.UI.WebControls.TextBox ResponseBodyTextBox = ((System.Web.UI.WebControls.TextBox)(@__container.FindControl("ResponseBodyTextBox")));
            // OrderedDictionary keeps insertion order, so entries come back in this order: Title,
            // StatusCode, StatusDescription, UseLocationHeader, ResponseBody.
            System.Collections.Specialized.OrderedDictionary extracted = new System.Collections.Specialized.OrderedDictionary();
            if ((TitleTextBox != null)) {
                extracted["Title"] = TitleTextBox.Text;
            }
            if ((StatusCodeTextBox != null)) {
                // The status code leaves as text, such as '404'. Converting it to the column type
                // is left to the data source.
                extracted["StatusCode"] = StatusCodeTextBox.Text;
            }
            if ((StatusDescriptionTextBox != null)) {
                extracted["StatusDescription"] = StatusDescriptionTextBox.Text;
            }
            if ((UseLocationHeaderCheckBox != null)) {
                // The checkbox value is stored as a boxed bool, not as text.
                extracted["UseLocationHeader"] = UseLocationHeaderCheckBox.Checked;
            }
            if ((ResponseBodyTextBox != null)) {
                // The response body text is taken as typed, including any line breaks from the
                // textarea.
                extracted["ResponseBody"] = ResponseBodyTextBox.Text;
            }
            return extracted;
        }
        
        /// <summary>
        /// Icon-style delete link for the edit template. CommandName 'Delete' makes the FormView
        /// run the data source delete for the current key. CausesValidation is false, so deleting
        /// works even while the form fields fail validation.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Altairis.Web.UI.WebControls.IconLinkButton @__BuildControl__control21() {
            Altairis.Web.UI.WebControls.IconLinkButton @__ctrl;
            @__ctrl = new Altairis.Web.UI.WebControls.IconLinkButton();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.Icon = Altairis.Web.UI.WebControls.IconType.Cross;
            @__ctrl.CommandName = "Delete";
            @__ctrl.CausesValidation = false;
            @__ctrl.AlternateText = "Delete this redirect type";
            @__ctrl.ID = "IconLinkButton1";
            return @__ctrl;
        }
        
        /// <summary>
        /// Browser-side confirmation attached to IconLinkButton1 by its ID. The prompt must be
        /// accepted before the postback that carries the delete command is sent.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private AjaxControlToolkit.ConfirmButtonExtender @__BuildControl__control22() {
            AjaxControlToolkit.ConfirmButtonExtender @__ctrl;
            @__ctrl = new AjaxControlToolkit.ConfirmButtonExtender();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "IconLinkButton1_ConfirmButtonExtender";
            @__ctrl.ConfirmText = "Are you sure you want to delete this redirect type and all related data?";
            @__ctrl.Enabled = true;
            @__ctrl.TargetControlID = "IconLinkButton1";
            return @__ctrl;
        }
        
        /// <summary>
        /// Text version of the icon link, with the same Delete command, so either link removes the
        /// current row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.LinkButton @__BuildControl__control23() {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.LinkButton();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.CommandName = "Delete";
            @__ctrl.CausesValidation = false;
            @__ctrl.Text = "Delete this redirect type";
            @__ctrl.ID = "LinkButton1";
            return @__ctrl;
        }
        
        /// <summary>
        /// The same confirmation, bound to LinkButton1; TargetControlID must follow that button's
        /// ID if it changes.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private AjaxControlToolkit.ConfirmButtonExtender @__BuildControl__control24() {
            AjaxControlToolkit.ConfirmButtonExtender @__ctrl;
            @__ctrl = new AjaxControlToolkit.ConfirmButtonExtender();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "LinkButton1_ConfirmButtonExtender";
            @__ctrl.ConfirmText = "Are you sure you want to delete this redirect type and all related data?";
            @__ctrl.Enabled = true;
            @__ctrl.TargetControlID = "LinkButton1";
            return @__ctrl;
        }
        
        /// <summary>
        /// Date label for the row's creation date, filled when the template is data-bound.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Altairis.Web.UI.WebControls.DateLabel @__BuildControl__control25() {
            Altairis.Web.UI.WebControls.DateLabel @__ctrl;
            @__ctrl = new Altairis.Web.UI.WebControls.DateLabel();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "DateLabel1";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control25);
            return @__ctrl;
        }
        
        /// <summary>
        /// Casts DateCreated to a nullable DateTime. A null column value therefore gives a label
        /// with no date, since a null object casts to an empty nullable.
        /// </summary>
        public void @__DataBinding__control25(object sender, System.EventArgs e) {
            Altairis.Web.UI.WebControls.DateLabel @__ctrl = ((Altairis.Web.UI.WebControls.DateLabel)(sender));
            System.Web.UI.WebControls.FormView Container = ((System.Web.UI.WebControls.FormView)(@__ctrl.BindingContainer));
            @__ctrl.DateValue = ((System.Nullable<System.DateTime>)(this.Eval("DateCreated")));
        }
        
        /// <summary>
        /// Edit-template copy of the title caption. The same IDs appear in both templates; the
        /// FormView builds only the template for its current mode, so they do not clash, and the
        /// shared IDs let both extract methods use the same lookups.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControl__control26() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Label1";
            @__ctrl.Text = "Tit" +
                "le:";
            @__ctrl.AssociatedControlID = "TitleTextBox";
            @__ctrl.ToolTip = "Friendly title used across the administration interface.";
            return @__ctrl;
        }
        
        /// <summary>
        /// Same trimmed required check on the title as RequiredFieldValidator1 in the insert
        /// template.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.RequiredFieldValidator @__BuildControl__control27() {
            System.Web.UI.WebControls.RequiredFieldValidator @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.RequiredFieldValidator();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RequiredFieldValidator1";
            @__ctrl.ErrorMessage = "Title is missing";
            @__ctrl.ControlToValidate = "TitleTextBox";
            @__ctrl.Text = "*";
            @__ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            return @__ctrl;
        }
        
        /// <summary>
        /// Edit-mode title input, bound through __DataBinding__control28.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControl__control28() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "TitleTextBox";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(500D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control28);
            return @__ctrl;
        }
        
        /// <summary>
        /// Copies Title into the edit-mode box when the current data item is not null.
        /// </summary>
        public void @__DataBinding__control28(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.TextBox @__ctrl = ((System.Web.UI.WebControls.TextBox)(sender));
            System.Web.UI.WebControls.FormView Container = ((System.Web.UI.WebControls.FormView)(@__ctrl.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                @__ctrl.Text = System.Convert.ToString(this.Eval("Title"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// Edit-mode caption for the status code.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControl__control29() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Label2";
            @__ctrl.Text = "Sta" +
                "tus code:";
            @__ctrl.AssociatedControlID = "StatusCodeTextBox";
            @__ctrl.ToolTip = "Numeric HTTP status code, such as 404";
            return @__ctrl;
        }
        
        /// <summary>
        /// Required partner of RangeValidator1 in edit mode; without it, an empty code would pass
        /// the range check.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.RequiredFieldValidator @__BuildControl__control30() {
            System.Web.UI.WebControls.RequiredFieldValidator @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.RequiredFieldValidator();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RequiredFieldValidator2";
            @__ctrl.ErrorMessage = "Status code is missing";
            @__ctrl.ControlToValidate = "StatusCodeTextBox";
            @__ctrl.Text = "*";
            @__ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            return @__ctrl;
        }
        
        /// <summary>
        /// The same inclusive 100 to 505 integer range as the insert template. Both copies need to
        /// change together to keep the two modes consistent.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.RangeValidator @__BuildControl__control31() {
            System.Web.UI.WebControls.RangeValidator @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.RangeValidator();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RangeValidator1";
            @__ctrl.ErrorMessage = "Status code out of range";
            @__ctrl.ControlToValidate = "StatusCodeTextBox";
            @__ctrl.Text = "*";
            @__ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            @__ctrl.MaximumValue = "505";
            @__ctrl.MinimumValue = "100";
            @__ctrl.Type = System.Web.UI.WebControls.ValidationDataType.Integer;
            return @__ctrl;
        }
        
        /// <summary>
        /// Edit-mode status code input, with the same three-character cap.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControl__control32() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "StatusCodeTextBox";
            @__ctrl.MaxLength = 3;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(50D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control32);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the status code from the current row, for example 301 becomes '301'.
        /// </summary>
        public void @__DataBinding__control32(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.TextBox @__ctrl = ((System.Web.UI.WebControls.TextBox)(sender));
            System.Web.UI.WebControls.FormView Container = ((System.Web.UI.WebControls.FormView)(@__ctrl.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                @__ctrl.Text = System.Convert.ToString(this.Eval("StatusCode"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// Edit-mode caption for the status description.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControl__control33() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Label3";
            @__ctrl.Text = "Sta" +
                "tus description:";
            @__ctrl.AssociatedControlID = "StatusDescriptionTextBox";
            @__ctrl.ToolTip = "Text of HTTP status, such as \'Object Not Found\'";
            return @__ctrl;
        }
        
        /// <summary>
        /// Required check on the edit-mode description.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.RequiredFieldValidator @__BuildControl__control34() {
            System.Web.UI.WebControls.RequiredFieldValidator @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.RequiredFieldValidator();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RequiredFieldValidator3";
            @__ctrl.ErrorMessage = "Status description is missing";
            @__ctrl.ControlToValidate = "StatusDescriptionTextBox";
            @__ctrl.Text = "*";
            @__ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            return @__ctrl;
        }
        
        /// <summary>
        /// Edit-mode description input.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControl__control35() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "StatusDescriptionTextBox";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(500D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control35);
            return @__ctrl;
        }
        
        /// <summary>
        /// Copies StatusDescription from the current row when an item is present.
        /// </summary>
        public void @__DataBinding__control35(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.TextBox @__ctrl = ((System.Web.UI.WebControls.TextBox)(sender));
            System.Web.UI.WebControls.FormView Container = ((System.Web.UI.WebControls.FormView)(@__ctrl.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                @__ctrl.Text = System.Convert.ToString(this.Eval("StatusDescription"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// Edit-mode caption for the checkbox row, rendered as plain text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControl__control36() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Label4";
            @__ctrl.Text = "Loc" +
                "ation header:";
            @__ctrl.ToolTip = "If checked, use \'Location\' header to perform redirect";
            return @__ctrl;
        }
        
        /// <summary>
        /// Edit-mode UseLocationHeader checkbox.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox @__BuildControl__control37() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "UseLocationHeaderCheckBox";
            @__ctrl.Text = "append \'Location\' header";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control37);
            return @__ctrl;
        }
        
        /// <summary>
        /// Same bool unboxing as the insert handler, so the column value must be a non-null bool.
        /// </summary>
        public void @__DataBinding__control37(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.CheckBox @__ctrl = ((System.Web.UI.WebControls.CheckBox)(sender));
            System.Web.UI.WebControls.FormView Container = ((System.Web.UI.WebControls.FormView)(@__ctrl.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                @__ctrl.Checked = ((bool)(this.Eval("UseLocationHeader")));
            }
        }
        
        /// <summary>
        /// Edit-mode caption for the response body.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControl__control38() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Label5";
            @__ctrl.Text = "Res" +
                "ponse body:";
            @__ctrl.ToolTip = "Text of response sent to client";
            return @__ctrl;
        }
        
        /// <summary>
        /// Edit-mode multiline response body, the same size as the insert one.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControl__control39() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ResponseBodyTextBox";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(500D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(300D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.TextMode = System.Web.UI.WebControls.TextBoxMode.MultiLine;
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control39);
            return @__ctrl;
        }
        
        /// <summary>
        /// Loads ResponseBody into the edit-mode textarea.
        /// </summary>
        public void @__DataBinding__control39(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.TextBox @__ctrl = ((System.Web.UI.WebControls.TextBox)(sender));
            System.Web.UI.WebControls.FormView Container = ((System.Web.UI.WebControls.FormView)(@__ctrl.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                @__ctrl.Text = System.Convert.ToString(this.Eval("ResponseBody"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// Edit-mode summary of failing validator messages.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ValidationSummary @__BuildControl__control40() {
            System.Web.UI.WebControls.ValidationSummary @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ValidationSummary();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ValidationSummary1";
            return @__ctrl;
        }
        
        /// <summary>
        /// Edit-mode submit. It keeps the ID InsertButton, but its CommandName is 'Update', and the
        /// command name is what the FormView acts on. It runs the data source update with values
        /// from __ExtractValues__control20, after the validators pass.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button @__BuildControl__control41() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "InsertButton";
            @__ctrl.CausesValidation = true;
            @__ctrl.CommandName = "Update";
            @__ctrl.Text = "Submit";
            return @__ctrl;
        }
        
        /// <summary>
        /// Edit-mode cancel, again without validation.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button @__BuildControl__control42() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "CancelButton";
            @__ctrl.CausesValidation = false;
            @__ctrl.CommandName = "Cancel";
            @__ctrl.Text = "Cancel";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the edit template. It starts with a row holding the delete links, their confirm
        /// extenders and the creation date. Then come the same five field rows as the insert
        /// template, and finally a footer with the summary, Update and Cancel.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control20(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // The opening markup up to the delete links is read from the string resource by offset
            // and length.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(900, 269, true));
            Altairis.Web.UI.WebControls.IconLinkButton __ctrl0;
            __ctrl0 = this.@__BuildControl__control21();
            @__parser.AddParsedSubObject(__ctrl0);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            AjaxControlToolkit.ConfirmButtonExtender __ctrl1;
            // Each confirm extender is added right after the link it targets.
            __ctrl1 = this.@__BuildControl__control22();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            System.Web.UI.WebControls.LinkButton __ctrl2;
            __ctrl2 = this.@__BuildControl__control23();
            @__parser.AddParsedSubObject(__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            AjaxControlToolkit.ConfirmButtonExtender __ctrl3;
            __ctrl3 = this.@__BuildControl__control24();
            @__parser.AddParsedSubObject(__ctrl3);
            // Closes the span around the delete links; the date label follows in the same cell.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            </span>\r\n                            "));
            Altairis.Web.UI.WebControls.DateLabel __ctrl4;
            __ctrl4 = this.@__BuildControl__control25();
            @__parser.AddParsedSubObject(__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n      " +
                "              <tr>\r\n                        <th>\r\n                            "));
            System.Web.UI.WebControls.Label __ctrl5;
            __ctrl5 = this.@__BuildControl__control26();
            @__parser.AddParsedSubObject(__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            System.Web.UI.WebControls.RequiredFieldValidator __ctrl6;
            __ctrl6 = this.@__BuildControl__control27();
            @__parser.AddParsedSubObject(__ctrl6);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </th>\r\n                        <td>\r" +
                "\n                            "));
            System.Web.UI.WebControls.TextBox __ctrl7;
            __ctrl7 = this.@__BuildControl__control28();
            @__parser.AddParsedSubObject(__ctrl7);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n     " +
                "               <tr>\r\n                        <th>\r\n                           " +
                " "));
            System.Web.UI.WebControls.Label __ctrl8;
            __ctrl8 = this.@__BuildControl__control29();
            @__parser.AddParsedSubObject(__ctrl8);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            System.Web.UI.WebControls.RequiredFieldValidator __ctrl9;
            __ctrl9 = this.@__BuildControl__control30();
            @__parser.AddParsedSubObject(__ctrl9);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            System.Web.UI.WebControls.RangeValidator __ctrl10;
            __ctrl10 = this.@__BuildControl__control31();
            @__parser.AddParsedSubObject(__ctrl10);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </th>\r\n                        <td>\r\n " +
                "                           "));
            System.Web.UI.WebControls.TextBox __ctrl11;
            __ctrl11 = this.@__BuildControl__control32();
            @__parser.AddParsedSubObject(__ctrl11);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    </tr>\r" +
                "\n                    <tr>\r\n                        <th>\r\n                 " +
                "           "));
            System.Web.UI.WebControls.Label __ctrl12;
            __ctrl12 = this.@__BuildControl__control33();
            @__parser.AddParsedSubObject(__ctrl12);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            System.Web.UI.WebControls.RequiredFieldValidator __ctrl13;
            __ctrl13 = this.@__BuildControl__control34();
            @__parser.AddParsedSubObject(__ctrl13);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </th>\r\n                        <td>\r" +
                "\n                            "));
            System.Web.UI.WebControls.TextBox __ctrl14;
            __ctrl14 = this.@__BuildControl__control35();
            @__parser.AddParsedSubObject(__ctrl14);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n     " +
                "               <tr>\r\n                        <th>\r\n                           " +
                " "));
            System.Web.UI.WebControls.Label __ctrl15;
            __ctrl15 = this.@__BuildControl__control36();
            @__parser.AddParsedSubObject(__ctrl15);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </th>\r\n                        <td>" +
                "\r\n                            "));
            System.Web.UI.WebControls.CheckBox __ctrl16;
            __ctrl16 = this.@__BuildControl__control37();
            @__parser.AddParsedSubObject(__ctrl16);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    </tr>\r" +
                "\n                    <tr>\r\n                        <th>\r\n                 " +
                "           "));
            System.Web.UI.WebControls.Label __ctrl17;
            __ctrl17 = this.@__BuildControl__control38();
            @__parser.AddParsedSubObject(__ctrl17);
            // Another resource-based block of markup, for the section between the response body
            // caption and its textarea.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(1169, 565, true));
            System.Web.UI.WebControls.TextBox __ctrl18;
            __ctrl18 = this.@__BuildControl__control39();
            @__parser.AddParsedSubObject(__ctrl18);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n     " +
                "           </tbody>\r\n                <tfoot>\r\n                    <tr>\r\n " +
                "                       <td colspan=\"2\">\r\n                            "));
            System.Web.UI.WebControls.ValidationSummary __ctrl19;
            __ctrl19 = this.@__BuildControl__control40();
            @__parser.AddParsedSubObject(__ctrl19);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            System.Web.UI.WebControls.Button __ctrl20;
            __ctrl20 = this.@__BuildControl__control41();
            @__parser.AddParsedSubObject(__ctrl20);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            System.Web.UI.WebControls.Button __ctrl21;
            __ctrl21 = this.@__BuildControl__control42();
            @__parser.AddParsedSubObject(__ctrl21);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n" +
                "                </tfoot>\r\n            </table>\r\n        "));
        }
        
        /// <summary>
        /// Uses the same lookups and keys as __ExtractValues__control2; the FormView calls this one
        /// on update. The RedirectTypeId key comes from the form view's data keys rather than from
        /// any input, so it is not read here.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public System.Collections.Specialized.IOrderedDictionary @__ExtractValues__control20(System.Web.UI.Control @__container) {
            System.Web.UI.WebControls.TextBox TitleTextBox = ((System.Web.UI.WebControls.TextBox)(@__container.FindControl("TitleTextBox")));
            System.Web.UI.WebControls.TextBox StatusCodeTextBox = ((System.Web.UI.WebControls.TextBox)(@__container.FindControl("StatusCodeTextBox")));
            System.Web.UI.WebControls.TextBox StatusDescriptionTextBox = ((System.Web.UI.WebControls.TextBox)(@__container.FindControl("StatusDescriptionTextBox")));
            System.Web.UI.WebControls.CheckBox UseLocationHeaderCheckBox = ((System.Web.UI.WebControls.CheckBox)(@__container.FindControl("UseLocationHeaderCheckBox")));
            System.Web.UI.WebControls.TextBox ResponseBodyTextBox = ((System.Web.UI.WebControls.TextBox)(@__container.FindControl("ResponseBodyTextBox")));
            System.Collections.Specialized.OrderedDictionary extracted = new System.Collections.Specialized.OrderedDictionary();
            if ((TitleTextBox != null)) {
                extracted["Title"] = TitleTextBox.Text;
            }
            if ((StatusCodeTextBox != null)) {
                extracted["StatusCode"] = StatusCodeTextBox.Text;
            }
            if ((StatusDescriptionTextBox != null)) {
                extracted["StatusDescription"] = StatusDescriptionTextBox.Text;
            }
            if ((UseLocationHeaderCheckBox != null)) {
                extracted["UseLocationHeader"] = UseLocationHeaderCheckBox.Checked;
            }
            if ((ResponseBodyTextBox != null)) {
                extracted["ResponseBody"] = ResponseBodyTextBox.Text;
            }
            return extracted;
        }
        
        /// <summary>
        /// Creates the form view and stores it in the AutoModeFormView1 field declared in the
        /// code-behind's designer part, so code-behind code can reach it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Altairis.Web.UI.WebControls.AutoModeFormView @__BuildControlAutoModeFormView1() {
            Altairis.Web.UI.WebControls.AutoModeFormView @__ctrl;
            @__ctrl = new Altairis.Web.UI.WebControls.AutoModeFormView();
            this.AutoModeFormView1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            // Each template pairs a builder with an extractor. CompiledBindableTemplateBuilder
            // lets the FormView both create the layout and pull two-way values back out of it.
            @__ctrl.InsertItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control2), new System.Web.UI.ExtractTemplateValuesMethod(this.@__ExtractValues__control2));
            @__ctrl.EditItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control20), new System.Web.UI.ExtractTemplateValuesMethod(this.@__ExtractValues__control20));
            @__ctrl.ID = "AutoModeFormView1";
            @__ctrl.DefaultRedirectUrl = "Default.aspx";
            ((System.Web.UI.WebControls.FormView)(@__ctrl)).DataKeyNames = new string[] {
                    "RedirectTypeId"};
            // Links to the data source by ID. The LinqDataSource added next to it in the same
            // content area carries this ID.
            @__ctrl.DataSourceID = "LinqDataSource1";
            // Starts in edit mode, showing the row selected by the data source's where clause.
            @__ctrl.DefaultMode = System.Web.UI.WebControls.FormViewMode.Edit;
            @__ctrl.InsertPageTitle = "New Redirect Type";
            @__ctrl.EditPageTitle = "Edit Redirect Type";
            return @__ctrl;
        }
        
        /// <summary>
        /// Data source for the RedirectTypes table of SwitchboardDataContext. Insert, update and
        /// delete are all enabled, so the form view's three data commands reach the table.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.LinqDataSource @__BuildControlLinqDataSource1() {
            System.Web.UI.WebControls.LinqDataSource @__ctrl;
            // The instance is a Stubs.LinqDataSource. Assigning it to a LinqDataSource variable
            // requires that type to derive from LinqDataSource.
            @__ctrl = new Stubs.LinqDataSource();
            // Fills the LinqDataSource1 field declared in the designer part.
            this.LinqDataSource1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "LinqDataSource1";
            @__ctrl.ContextTypeName = "SwitchboardDataContext";
            @__ctrl.EnableInsert = true;
            @__ctrl.EnableUpdate = true;
            @__ctrl.EnableDelete = true;
            @__ctrl.TableName = "RedirectTypes";
            // Limits the query to the row whose RedirectTypeId equals the @RedirectTypeId
            // parameter added next. For example, Detail.aspx?RedirectTypeId=7 selects the row with
            // id 7.
            @__ctrl.Where = "RedirectTypeId == @RedirectTypeId";
            // The placeholder in the where clause only resolves once a parameter with the matching
            // name is in WhereParameters.
            this.@__BuildControl__control43(@__ctrl.WhereParameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Reads RedirectTypeId from the query string and converts it to Int32, the type compared
        /// in the where clause.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.QueryStringParameter @__BuildControl__control44() {
            System.Web.UI.WebControls.QueryStringParameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.QueryStringParameter();
            @__ctrl.Name = "RedirectTypeId";
            @__ctrl.QueryStringField = "RedirectTypeId";
            @__ctrl.Type = System.TypeCode.Int32;
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the single query-string parameter to the collection it is handed.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control43(System.Web.UI.WebControls.ParameterCollection @__ctrl) {
            System.Web.UI.WebControls.QueryStringParameter __ctrl1;
            __ctrl1 = this.@__BuildControl__control44();
            @__ctrl.Add(__ctrl1);
        }
        
        /// <summary>
        /// Fills the CPHMain content area with the form view and then the data source, separated by
        /// whitespace literals.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent1(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            Altairis.Web.UI.WebControls.AutoModeFormView __ctrl1;
            __ctrl1 = this.@__BuildControlAutoModeFormView1();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            System.Web.UI.WebControls.LinqDataSource __ctrl2;
            __ctrl2 = this.@__BuildControlLinqDataSource1();
            @__parser.AddParsedSubObject(__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(administration_redirecttypes_detail_aspx @__ctrl) {
            @__ctrl.Title = "Edit Redirect Type";
            // MasterPageFile can only be set this early in the page life cycle, which is why it is
            // set while the tree is built.
            @__ctrl.MasterPageFile = "~/Administration/MasterPage.master";
            // Runs InitializeCulture before the content is built, so culture-dependent conversions
            // in the binding handlers use the page's culture.
            this.InitializeCulture();
            // The content builder is registered here, not run. It runs when the master page
            // creates its CPHMain placeholder, so that ID must match the master's
            // ContentPlaceHolder.
            this.AddContentTemplate("CPHMain", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent1)));
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // The page itself only gets a line break; all visible markup comes from the master
            // page and the content template.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        /// <summary>
        /// The order of steps matters. The stylesheet theme is set before base.FrameworkInitialize
        /// so skins apply to the controls built afterwards. The string resource pointer is set
        /// before the tree is built so resource-based literals can read it. Dependencies are
        /// attached last.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            this.StyleSheetTheme = "NemesisAdministration";
            base.FrameworkInitialize();
            this.SetStringResourcePointer(global::ASP.administration_redirecttypes_detail_aspx.@__stringResource, 0);
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.administration_redirecttypes_detail_aspx.@__fileDependencies);
        }
        
        /// <summary>
        /// Returns a fixed value identifying this page type, which the page framework uses, for
        /// example, when checking view state.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return -1808171997;
        }
        
        /// <summary>
        /// Passes the request straight to the base page, which runs the full page life cycle.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}

#pragma warning restore 1591
