<%@ Page Title="Change password" Language="C#" MasterPageFile="~/Administration/MasterPage.master" AutoEventWireup="true" CodeBehind="Password.aspx.cs" Inherits="Administration_Password" StylesheetTheme="NemesisAdministration" %>
<asp:Content ID="Content1" ContentPlaceHolderID="CPHMain" runat="Server">
    <asp:ChangePassword ID="ChangePassword1" runat="server" ContinueDestinationPageUrl="~/Administration/Default.aspx" CancelDestinationPageUrl="~/Administration/Default.aspx" />
</asp:Content>
