<%@ Page Language="C#" Inherits="NorriTo.Web.ShopPage" %>
<!DOCTYPE html>
<html>
<head runat="server"><meta charset="utf-8" /><title>NorriTo 生活服务</title></head>
<body>
<form id="form1" runat="server">
    <nt:UserBar runat="server" currentPage="4" />
    <nt:ShopDetail runat="server" />
    <nt:ShopAdvert runat="server" />
    <nt:LifeList ID="ItemList" runat="server" DataSource="<%# ShopItems %>" />
</form>
</body>
</html>
