<%@ Page Language="C#" AutoEventWireup="true" CodeFile="Login.aspx.cs" Inherits="NorriTo.Web.LoginPage" %>
<%-- 登 录 的 替 身 : 用 户 只 有 web.config 中 forms / credentials 所 列 的 几 个 , 没 有 注 册 与 外 部 登 录 服 务 --%>
<!DOCTYPE html>
<html>
<head runat="server"><meta charset="utf-8" /><title>NorriTo 登录</title></head>
<body>
<form id="form1" runat="server">
    用户名：<asp:TextBox ID="UserName" runat="server" />
    密码：<asp:TextBox ID="Password" runat="server" TextMode="Password" />
    <asp:Button ID="ButtonLogin" runat="server" Text="登录" OnClick="ButtonLogin_Click" />
    <asp:Label ID="Message" runat="server" CssClass="message" />
</form>
</body>
</html>
