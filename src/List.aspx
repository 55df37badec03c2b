<%@ Page Language="C#" AutoEventWireup="true" CodeFile="List.aspx.cs" Inherits="NorriTo.Web.ListPage" %>
<!DOCTYPE html>
<html>
<head runat="server"><meta charset="utf-8" /><title>NorriTo 商家列表</title></head>
<body>
<form id="form1" runat="server">
    <nt:UserBar ID="UserBar" runat="server" />
    <nt:AreaSwitch runat="server" />
    <nt:ShopList ID="ShopList" runat="server" />
</form>
</body>
</html>
