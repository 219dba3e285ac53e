<%@ Page Title="Sign in" Language="C#" MasterPageFile="~/Administration/MasterPage.master" AutoEventWireup="true" CodeBehind="SignIn.aspx.cs" Inherits="Administration_SignIn" StylesheetTheme="NemesisAdministration" %>
<asp:Content ID="Content1" ContentPlaceHolderID="CPHMain" runat="Server">
    <asp:LoginView ID="LoginView1" runat="server">
        <AnonymousTemplate>
            <asp:Login ID="Login1" runat="server" DestinationPageUrl="~/Administration/Default.aspx" DisplayRememberMe="false" />
        </AnonymousTemplate>
        <LoggedInTemplate>
            <p>
                You are signed in as <asp:LoginName ID="LoginName1" runat="server" />.
                <asp:HyperLink ID="HyperLinkSignOut" runat="server" NavigateUrl="~/Administration/SignIn.aspx?logout=1" Text="Sign out" />
            </p>
        </LoggedInTemplate>
    </asp:LoginView>
</asp:Content>
