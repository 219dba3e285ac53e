<%@ Page Title="Redirect" Language="C#" MasterPageFile="~/Administration/MasterPage.master" AutoEventWireup="true" CodeBehind="Detail.aspx.cs" Inherits="Administration_Detail" StylesheetTheme="NemesisAdministration" %>
<%@ Register Assembly="Altairis.Web.UI" Namespace="Altairis.Web.UI.WebControls" TagPrefix="altairis" %>
<%@ Register Assembly="AjaxControlToolkit" Namespace="AjaxControlToolkit" TagPrefix="ajaxToolkit" %>
<asp:Content ID="Content1" ContentPlaceHolderID="CPHMain" runat="Server">
    <asp:Literal ID="LiteralNoHosts" runat="server" Visible="false" Text="<p>You do not manage any host names, so you cannot create redirects. Ask an administrator to assign a host name to you.</p>" />
    <altairis:AutoModeFormView ID="AutoModeFormView1" runat="server" DataKeyNames="EntryId" DataSourceID="LinqDataSource1" DefaultMode="Edit" DefaultRedirectUrl="Default.aspx" InsertPageTitle="New Redirect" EditPageTitle="Edit Redirect">
        <InsertItemTemplate>
            <table class="form">
                <tbody>
                    <tr>
                        <th>
                            <asp:Label ID="Label1" runat="server" Text="Host name:" AssociatedControlID="HostNameDropDownList" />
                        </th>
                        <td>
                            <asp:DropDownList ID="HostNameDropDownList" runat="server" DataSourceID="HostsDataSource" DataTextField="HostName" DataValueField="HostId" SelectedValue='<%# Bind("HostId") %>' />
                        </td>
                    </tr>
                    <tr>
                        <th>
                            <asp:Label ID="Label2" runat="server" Text="Local path:" AssociatedControlID="LocalPathTextBox" />
                            <asp:CustomValidator ID="CustomValidator1" runat="server" ControlToValidate="LocalPathTextBox" ValidateEmptyText="True" OnServerValidate="CustomValidator1_ServerValidate" ErrorMessage="This path already has a redirect on this host" Text="*" Display="Dynamic" />
                        </th>
                        <td>
                            <asp:TextBox ID="LocalPathTextBox" runat="server" Text='<%# Bind("LocalPath") %>' Width="500px" />
                        </td>
                    </tr>
                    <tr>
                        <th>
                            <asp:Label ID="Label3" runat="server" Text="Redirect type:" AssociatedControlID="RedirectTypeDropDownList" />
                        </th>
                        <td>
                            <asp:DropDownList ID="RedirectTypeDropDownList" runat="server" AutoPostBack="True" OnSelectedIndexChanged="RedirectTypeDropDownList_SelectedIndexChanged" DataSourceID="RedirectTypesDataSource" DataTextField="Title" DataValueField="RedirectTypeId" SelectedValue='<%# Bind("RedirectTypeId") %>' />
                        </td>
                    </tr>
                    <tr>
                        <th>
                            <asp:Label ID="Label4" runat="server" Text="Location:" AssociatedControlID="RedirectLocationTextBox" />
                            <asp:RequiredFieldValidator ID="RequiredFieldValidator2" runat="server" ControlToValidate="RedirectLocationTextBox" ErrorMessage="Location is missing" Text="*" Display="Dynamic" />
                            <asp:RegularExpressionValidator ID="RegularExpressionValidator2" runat="server" ControlToValidate="RedirectLocationTextBox" ValidationExpression="https?://.+" ErrorMessage="Location is not an absolute http or https URL" Text="*" Display="Dynamic" />
                        </th>
                        <td>
                            <asp:TextBox ID="RedirectLocationTextBox" runat="server" Text='<%# Bind("RedirectLocation") %>' Width="500px" />
                        </td>
                    </tr>
                    <tr>
                        <th>
                            <asp:Label ID="Label5" runat="server" Text="Notes:" AssociatedControlID="NotesTextBox" />
                        </th>
                        <td>
                            <asp:TextBox ID="NotesTextBox" runat="server" Text='<%# Bind("Notes") %>' TextMode="MultiLine" Width="500px" Height="100px" />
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
                            Location:
                        </th>
                        <td>
                            <asp:Literal ID="LocationLiteral" runat="server" Text='<%# Eval("Location") %>' />
                            <altairis:IconLinkButton ID="IconLinkButton1" runat="server" Icon="Cross" CommandName="Delete" CausesValidation="False" AlternateText="Delete this redirect" />
                            <ajaxToolkit:ConfirmButtonExtender ID="IconLinkButton1_ConfirmButtonExtender" runat="server" TargetControlID="IconLinkButton1" ConfirmText="Are you sure you want to delete this redirect?" />
                            <altairis:DateLabel ID="DateLabel1" runat="server" DateValue='<%# Eval("DateCreated") %>' />
                        </td>
                    </tr>
                    <tr>
                        <th>
                            <asp:Label ID="Label3" runat="server" Text="Redirect type:" AssociatedControlID="RedirectTypeDropDownList" />
                        </th>
                        <td>
                            <asp:DropDownList ID="RedirectTypeDropDownList" runat="server" AutoPostBack="True" OnSelectedIndexChanged="RedirectTypeDropDownList_SelectedIndexChanged" DataSourceID="RedirectTypesDataSource" DataTextField="Title" DataValueField="RedirectTypeId" SelectedValue='<%# Bind("RedirectTypeId") %>' />
                        </td>
                    </tr>
                    <tr>
                        <th>
                            <asp:Label ID="Label4" runat="server" Text="Location:" AssociatedControlID="RedirectLocationTextBox" />
                            <asp:RequiredFieldValidator ID="RequiredFieldValidator2" runat="server" ControlToValidate="RedirectLocationTextBox" ErrorMessage="Location is missing" Text="*" Display="Dynamic" />
                            <asp:RegularExpressionValidator ID="RegularExpressionValidator2" runat="server" ControlToValidate="RedirectLocationTextBox" ValidationExpression="https?://.+" ErrorMessage="Location is not an absolute http or https URL" Text="*" Display="Dynamic" />
                        </th>
                        <td>
                            <asp:TextBox ID="RedirectLocationTextBox" runat="server" Text='<%# Bind("RedirectLocation") %>' Width="500px" />
                        </td>
                    </tr>
                    <tr>
                        <th>
                            <asp:Label ID="Label5" runat="server" Text="Notes:" AssociatedControlID="NotesTextBox" />
                        </th>
                        <td>
                            <asp:TextBox ID="NotesTextBox" runat="server" Text='<%# Bind("Notes") %>' TextMode="MultiLine" Width="500px" Height="100px" />
                        </td>
                    </tr>
                </tbody>
                <tfoot>
                    <tr>
                        <td colspan="2">
                            <asp:ValidationSummary ID="ValidationSummary1" runat="server" />
                            <asp:Button ID="UpdateButton" runat="server" CausesValidation="True" CommandName="Update" Text="Submit" />
                            <asp:Button ID="CancelButton" runat="server" CausesValidation="False" CommandName="Cancel" Text="Cancel" />
                        </td>
                    </tr>
                </tfoot>
            </table>
        </EditItemTemplate>
    </altairis:AutoModeFormView>
    <asp:LinqDataSource ID="LinqDataSource1" runat="server" ContextTypeName="SwitchboardDataContext" EnableDelete="True" EnableInsert="True" EnableUpdate="True" TableName="Entries" Where="EntryId == @EntryId">
        <WhereParameters>
            <asp:QueryStringParameter Name="EntryId" QueryStringField="EntryId" Type="Int32" />
        </WhereParameters>
    </asp:LinqDataSource>
    <asp:LinqDataSource ID="HostsDataSource" runat="server" ContextTypeName="SwitchboardDataContext" OrderBy="HostName" TableName="Hosts" Where="UserName == @UserName">
        <WhereParameters>
            <altairis:UserNameParameter Name="UserName" Type="String" />
        </WhereParameters>
    </asp:LinqDataSource>
    <asp:LinqDataSource ID="RedirectTypesDataSource" runat="server" ContextTypeName="SwitchboardDataContext" OrderBy="Title" TableName="RedirectTypes" />
</asp:Content>
