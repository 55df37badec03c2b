<%@ Page Language="C#" AutoEventWireup="true" CodeFile="Bind.aspx.cs" Inherits="NorriTo.Web.BindPage" %>
<!DOCTYPE html>
<html>
<head runat="server"><meta charset="utf-8" /><title>NorriTo 绑定电话</title></head>
<body>
<form id="form1" runat="server">
    电话：<asp:TextBox ID="Phone" runat="server" />
    <asp:Button ID="ButtonBind" runat="server" Text="绑定" OnClick="ButtonBind_Click" />
    <asp:Label ID="Message" runat="server" CssClass="message" />
</form>
</body>
</html>
