<%@ Page Title="Redirect entries" Language="C#" MasterPageFile="~/Administration/MasterPage.master" StyleSheetTheme="NemesisAdministration" AutoEventWireup="true" CodeBehind="Default.aspx.cs" Inherits="Administration_Default" %>
<%@ Register Assembly="Altairis.Web.UI" Namespace="Altairis.Web.UI.WebControls" TagPrefix="altairis" %>

<asp:Content ID="Content1" ContentPlaceHolderID="CPHMain" runat="Server">
    <asp:ListView ID="ListView1" runat="server" DataSourceID="LinqDataSource1">
        <EmptyDataTemplate>
            <p>No redirect entries are defined for hosts you manage.</p>
            <p>
                <altairis:IconHyperLink ID="IconHyperLink1" runat="server" Icon="LinkAdd" Text="Create new redirect" NavigateUrl="Detail.aspx" CssClass="strong" />
            </p>
        </EmptyDataTemplate>
        <LayoutTemplate>
            <table>
                <tbody>
                    <tr>
                        <td colspan="2">
                            <altairis:IconHyperLink ID="IconHyperLink1" runat="server" Icon="LinkAdd" Text="New redirect" NavigateUrl="Detail.aspx" CssClass="strong" />
                        </td>
                    </tr>
                    <asp:PlaceHolder ID="itemPlaceholder" runat="server" />
                </tbody>
            </table>
        </LayoutTemplate>
        <ItemTemplate>
            <tr>
                <td>
                    <altairis:IconHyperLink ID="IconHyperLink1" runat="server" Icon="LinkEdit" CssClass="strong" Text='<%# Eval("Location") %>' NavigateUrl='<%# Eval("EntryId", "Detail.aspx?EntryId={0}") %>' />
                    <div class="small" style="margin-left: 19px">
                        <altairis:EllipsisHyperLink ID="EllipsisHyperLink1" runat="server" MaximumTextLength="80" Text='<%# Eval("RedirectLocation") %>' NavigateUrl='<%# Eval("RedirectLocation") %>' />
                    </div>
                </td>
                <td>
                    <asp:Literal ID="Literal1" runat="server" Text='<%# Eval("RedirectType.Title") %>' />
                </td>
            </tr>
        </ItemTemplate>
    </asp:ListView>
    <asp:LinqDataSource ID="LinqDataSource1" runat="server" ContextTypeName="SwitchboardDataContext" OrderBy="Host.HostName, LocalPath" TableName="Entries" Where="Host.UserName == @UserName">
        <WhereParameters>
            <altairis:UserNameParameter Name="UserName" Type="String" />
        </WhereParameters>
    </asp:LinqDataSource>
</asp:Content>
