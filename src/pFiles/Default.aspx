<%@ Page Language="C#" AutoEventWireup="true" CodeFile="Default.aspx.cs" Inherits="pFiles_Default" %>
<html>
<head><title>Manual</title></head>
<body>
<form runat="server">
<a href="Default.aspx?file=1">Acrobat Reader</a>
<a href="Default.aspx?file=2">Manual Aplikasi</a>
</form>
</body>
</html>
