<%@ Page Title="Edit User" Language="C#" MasterPageFile="~/Administration/MasterPage.master" AutoEventWireup="true" CodeBehind="Detail.aspx.cs" Inherits="Administration_Users_Detail" StylesheetTheme="NemesisAdministration" %>
<%@ Register Assembly="Altairis.Web.UI" Namespace="Altairis.Web.UI.WebControls" TagPrefix="altairis" %>
<asp:Content ID="Content1" ContentPlaceHolderID="CPHMain" runat="Server">
    <asp:MultiView ID="MultiViewPage" runat="server" ActiveViewIndex="0">
        <asp:View ID="ViewForm" runat="server">
            <table class="form">
                <tbody>
                    <tr>
                        <th>
                            <asp:Label ID="Label1" runat="server" Text="User name:" />
                        </th>
                        <td>
                            <asp:Label ID="LabelUserName" runat="server" CssClass="strong" />
                            <altairis:IconHyperLink ID="IconHyperLinkDelete" runat="server" Icon="Cross" NavigateUrl="Delete.aspx?UserName={0}" Text="Delete this user" />
                        </td>
                    </tr>
                    <tr>
                        <th>
                            <asp:Label ID="Label3" runat="server" Text="E-mail:" AssociatedControlID="TextBoxEmail" />
                            <asp:RequiredFieldValidator ID="RequiredFieldValidator2" runat="server" ControlToValidate="TextBoxEmail" ErrorMessage="E-mail is missing" Text="*" Display="Dynamic" />
                            <asp:RegularExpressionValidator ID="RegularExpressionValidator1" runat="server" ControlToValidate="TextBoxEmail" ValidationExpression="[^@\s]+@[^@\s]+" ErrorMessage="E-mail is not valid" Text="*" Display="Dynamic" />
                        </th>
                        <td>
                            <asp:TextBox ID="TextBoxEmail" runat="server" Width="300px" />
                        </td>
                    </tr>
                    <tr>
                        <th>
                            <asp:Label ID="Label4" runat="server" Text="Full name:" AssociatedControlID="TextBoxFullName" />
                            <asp:RequiredFieldValidator ID="RequiredFieldValidator3" runat="server" ControlToValidate="TextBoxFullName" ErrorMessage="Full name is missing" Text="*" Display="Dynamic" />
                        </th>
                        <td>
                            <asp:TextBox ID="TextBoxFullName" runat="server" Width="300px" />
                        </td>
                    </tr>
                    <tr>
                        <th>
                            <asp:Label ID="Label2" runat="server" Text="New password:" AssociatedControlID="TextBoxPassword" />
                        </th>
                        <td>
                            <asp:TextBox ID="TextBoxPassword" runat="server" Width="200px" />
                        </td>
                    </tr>
                    <tr>
                        <th>
                            <asp:Label ID="Label5" runat="server" Text="Enabled:" AssociatedControlID="CheckBoxEnabled" />
                        </th>
                        <td>
                            <asp:CheckBox ID="CheckBoxEnabled" runat="server" Text="user can sign in" />
                        </td>
                    </tr>
                </tbody>
                <tfoot>
                    <tr>
                        <td colspan="2">
                            <asp:ValidationSummary ID="ValidationSummary1" runat="server" />
                            <asp:Button ID="ButtonSubmit" runat="server" Text="Save" OnClick="ButtonSubmit_Click" />
                            <asp:Button ID="ButtonCancel" runat="server" Text="Cancel" CausesValidation="False" OnClick="ButtonCancel_Click" />
                        </td>
                    </tr>
                </tfoot>
            </table>
        </asp:View>
        <asp:View ID="ViewMessage" runat="server">
            <p>
                <asp:Literal ID="LiteralErrorMessage" runat="server" Text="{0}." />
            </p>
        </asp:View>
    </asp:MultiView>
</asp:Content>
