<%@ Page Language="C#" AutoEventWireup="true" CodeFile="ManualHelp.aspx.cs" Inherits="Files_ManualHelp" %>
<html>
<head><title>Manual Help</title></head>
<body>
<form runat="server">
<asp:GridView ID="ugrv_list" runat="server" AutoGenerateColumns="false">
<Columns>
<asp:HyperLinkField DataTextField="Name" DataNavigateUrlFields="Name" DataNavigateUrlFormatString="HelpManual/{0}" />
</Columns>
</asp:GridView>
</form>
</body>
</html>
