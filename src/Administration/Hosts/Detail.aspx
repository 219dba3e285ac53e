<%@ Page Title="Host Name" Language="C#" MasterPageFile="~/Administration/MasterPage.master" AutoEventWireup="true" CodeBehind="Detail.aspx.cs" Inherits="Administration_Hosts_Detail" StylesheetTheme="NemesisAdministration" %>
<%@ Register Assembly="Altairis.Web.UI" Namespace="Altairis.Web.UI.WebControls" TagPrefix="altairis" %>
<%@ Register Assembly="AjaxControlToolkit" Namespace="AjaxControlToolkit" TagPrefix="ajaxToolkit" %>
<asp:Content ID="Content1" ContentPlaceHolderID="CPHMain" runat="Server">
    <altairis:AutoModeFormView ID="AutoModeFormView1" runat="server" DataKeyNames="HostId" DataSourceID="LinqDataSource1" DefaultMode="Edit" DefaultRedirectUrl="Default.aspx" InsertPageTitle="New Host Name" EditPageTitle="Edit Host Name">
        <InsertItemTemplate>
            <table class="form">
                <tbody>
                    <tr>
                        <th>
                            <asp:Label ID="Label1" runat="server" Text="Host name:" AssociatedControlID="HostNameTextBox" />
                            <asp:RequiredFieldValidator ID="RequiredFieldValidator1" runat="server" ControlToValidate="HostNameTextBox" ErrorMessage="Host name is missing" Text="*" Display="Dynamic" />
                            <asp:CustomValidator ID="CustomValidator1" runat="server" ControlToValidate="HostNameTextBox" OnServerValidate="HostNameTextBox_ServerValidate" ErrorMessage="Host name is already registered" Text="*" Display="Dynamic" />
                        </th>
                        <td>
                            <asp:TextBox ID="HostNameTextBox" runat="server" Text='<%# Bind("HostName") %>' Width="300px" />
                        </td>
                    </tr>
                    <tr>
                        <th>
                            <asp:Label ID="Label2" runat="server" Text="Owner:" AssociatedControlID="UserNameDropDownList" />
                        </th>
                        <td>
                            <asp:DropDownList ID="UserNameDropDownList" runat="server" DataSourceID="UsersDataSource1" DataTextField="UserName" DataValueField="UserName" SelectedValue='<%# Bind("UserName") %>' />
                        </td>
                    </tr>
                </tbody>
                <tfoot>
                    <tr>
                        <td colspan="2">
                            <asp:ValidationSummary ID="ValidationSummary1" runat="server" />
                            <asp:Button ID="InsertButton" runat="server" CausesValidation="True" CommandName="Insert" Text="Submit" />
                            <asp:Button ID="CancelButton" runat="server" CausesValidation="False" CommandName="Cancel" Text="Cancel" />
                        </td>
                    </tr>
                </tfoot>
            </table>
        </InsertItemTemplate>
        <EditItemTemplate>
            <table class="form">
                <tbody>
                    <tr>
                        <th>
                            Host name:
                        </th>
                        <td>
                            <asp:Literal ID="HostNameLiteral" runat="server" Text='<%# Eval("HostName") %>' />
                            <altairis:IconLinkButton ID="IconLinkButton1" runat="server" Icon="Cross" CommandName="Delete" CausesValidation="False" AlternateText="Delete this host name" />
                            <ajaxToolkit:ConfirmButtonExtender ID="IconLinkButton1_ConfirmButtonExtender" runat="server" TargetControlID="IconLinkButton1" ConfirmText="Are you sure you want to delete this host name and all its redirects?" />
                            <altairis:DateLabel ID="DateLabel1" runat="server" DateValue='<%# Eval("DateCreated") %>' />
                        </td>
                    </tr>
                    <tr>
                        <th>
                            <asp:Label ID="Label2" runat="server" Text="Owner:" AssociatedControlID="UserNameDropDownList" />
                        </th>
                        <td>
                            <asp:DropDownList ID="UserNameDropDownList" runat="server" DataSourceID="UsersDataSource1" DataTextField="UserName" DataValueField="UserName" SelectedValue='<%# Bind("UserName") %>' />
                        </td>
                    </tr>
                </tbody>
                <tfoot>
                    <tr>
                        <td colspan="2">
                            <asp:Button ID="UpdateButton" runat="server" CausesValidation="True" CommandName="Update" Text="Submit" />
                            <asp:Button ID="CancelButton" runat="server" CausesValidation="False" CommandName="Cancel" Text="Cancel" />
                        </td>
                    </tr>
                </tfoot>
            </table>
        </EditItemTemplate>
    </altairis:AutoModeFormView>
    <asp:LinqDataSource ID="LinqDataSource1" runat="server" ContextTypeName="SwitchboardDataContext" EnableDelete="True" EnableInsert="True" EnableUpdate="True" TableName="Hosts" Where="HostId == @HostId">
        <WhereParameters>
            <asp:QueryStringParameter Name="HostId" QueryStringField="HostId" Type="Int32" />
        </WhereParameters>
    </asp:LinqDataSource>
    <altairis:UsersDataSource ID="UsersDataSource1" runat="server" />
</asp:Content>
