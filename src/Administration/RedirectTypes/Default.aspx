<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="Default.aspx.cs" Inherits="Administration_RedirectTypes_Default" MasterPageFile="~/Administration/MasterPage.master" Title="Redirect Types" StyleSheetTheme="NemesisAdministration" %>

<%@ Register Assembly="Altairis.Web.UI" Namespace="Altairis.Web.UI.WebControls" TagPrefix="altairis" %>
<asp:Content ID="Content1" ContentPlaceHolderID="CPHMain" runat="Server">
    <asp:ListView ID="ListView1" runat="server" DataSourceID="LinqDataSource1">
        <EmptyDataTemplate>
            <p>No redirect types are defined.</p>
            <p>
                <altairis:IconHyperLink ID="IconHyperLink1" runat="server" CssClass="strong" Icon="BallBlue" NavigateUrl="Detail.aspx"
                    Text="Create redirect type" />
            </p>
        </EmptyDataTemplate>
        <ItemTemplate>
            <tr>
                <td>
                    <altairis:IconHyperLink ID="IconHyperLink2" runat="server" CssClass="strong" Icon="Bullet_ball_glass_red" 
                        NavigateUrl='<%# Eval("RedirectTypeId", "Detail.aspx?RedirectTypeId={0}") %>' Text='<%# Eval("Title") %>' />
                </td>
                <td class="r">
                    <altairis:DateLabel ID="DateLabel1" runat="server" DateValue='<%# Eval("DateCreated") %>' />
                </td>
                <td>
                    <asp:Literal ID="Literal2" runat="server" Text='<%# Eval("Status") %>' />
                </td>
            </tr>
        </ItemTemplate>
        <LayoutTemplate>
            <table class="gl">
                <thead>
                    <tr>
                        <th>
                            Title
                        </th>
                        <th>
                            Date created
                        </th>
                        <th>
                            Status
                        </th>
                    </tr>
                </thead>
                <tbody>
                    <tr>
                        <td colspan="3" class="r">
                            <altairis:IconHyperLink ID="IconHyperLink1" runat="server" Icon="BallBlue" NavigateUrl="Detail.aspx"
                                Text="New redirect type" />
                        </td>
                    </tr>
                    <asp:PlaceHolder ID="itemPlaceHolder" runat="server" />
                </tbody>
            </table>
        </LayoutTemplate>
    </asp:ListView>
    <asp:LinqDataSource ID="LinqDataSource1" runat="server" ContextTypeName="SwitchboardDataContext" OrderBy="Title"
        Select="new (Title, RedirectTypeId, Status, DateCreated)" TableName="RedirectTypes">
    </asp:LinqDataSource>
</asp:Content>
