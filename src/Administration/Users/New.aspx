<%@ Page Title="New User" Language="C#" MasterPageFile="~/Administration/MasterPage.master" AutoEventWireup="true" CodeBehind="New.aspx.cs" Inherits="Administration_Users_New" StylesheetTheme="NemesisAdministration" %>
<%@ Register Assembly="Altairis.Web.UI" Namespace="Altairis.Web.UI.WebControls" TagPrefix="altairis" %>
<asp:Content ID="Content1" ContentPlaceHolderID="CPHMain" runat="Server">
    <asp:MultiView ID="MultiViewPage" runat="server" ActiveViewIndex="0">
        <asp:View ID="ViewForm" runat="server">
            <table class="form">
                <tbody>
                    <tr>
                        <th>
                            <asp:Label ID="Label1" runat="server" Text="User name:" AssociatedControlID="TextBoxUserName" />
                            <asp:RequiredFieldValidator ID="RequiredFieldValidator1" runat="server" ControlToValidate="TextBoxUserName" ErrorMessage="User name is missing" Text="*" Display="Dynamic" />
                            <altairis:UserNameValidator ID="UserNameValidator1" runat="server" ControlToValidate="TextBoxUserName" ErrorMessage="User name may hold only lower-case letters, digits, '.', '-' and '_'" Text="*" Display="Dynamic" />
                        </th>
                        <td>
                            <asp:TextBox ID="TextBoxUserName" runat="server" Width="200px" />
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
                            <asp:Label ID="Label2" runat="server" Text="Password:" AssociatedControlID="TextBoxPassword" />
                            <asp:RequiredFieldValidator ID="RequiredFieldValidator4" runat="server" ControlToValidate="TextBoxPassword" ErrorMessage="Password is missing" Text="*" Display="Dynamic" />
                        </th>
                        <td>
                            <asp:TextBox ID="TextBoxPassword" runat="server" Width="200px" />
                        </td>
                    </tr>
                </tbody>
                <tfoot>
                    <tr>
                        <td colspan="2">
                            <asp:ValidationSummary ID="ValidationSummary1" runat="server" />
                            <asp:Button ID="ButtonSubmit" runat="server" Text="Create user" OnClick="ButtonSubmit_Click" />
                            <asp:Button ID="ButtonCancel" runat="server" Text="Cancel" CausesValidation="False" OnClick="ButtonCancel_Click" />
                        </td>
                    </tr>
                </tfoot>
            </table>
        </asp:View>
        <asp:View ID="ViewMessage" runat="server">
            <p>
                <asp:Literal ID="LiteralErrorMessage" runat="server" Text="The user could not be created: {0}." />
            </p>
        </asp:View>
    </asp:MultiView>
</asp:Content>
