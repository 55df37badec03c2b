<%@ Page Language="C#" AutoEventWireup="true" CodeFile="Default.aspx.cs" Inherits="NorriTo.Web.DefaultPage" %>
<!DOCTYPE html>
<html>
<head runat="server"><meta charset="utf-8" /><title>NorriTo 校园购物</title></head>
<body>
<form id="form1" runat="server">
    <nt:UserBar ID="UserBar" runat="server" currentPage="0" />
    <nt:AreaChoose ID="AreaChoose" runat="server" />
    <nt:ShopsDisplay ID="Shops" runat="server" />
    <nt:AdvertBoard ID="Board1" runat="server" Title="外卖" TitleUrl="List.aspx?type=1" SideBarColor="#e4393c" />
    <nt:AdvertBoard ID="Board2" runat="server" Title="水果超市" TitleUrl="List.aspx?type=2" SideBarColor="#7ab800" />
    <nt:AdvertBoard ID="Board3" runat="server" Title="中介" TitleUrl="List.aspx?type=3" SideBarColor="#0a8cd2" />
    <nt:AdvertBoard ID="Board4" runat="server" Title="生活服务" TitleUrl="List.aspx?type=4" SideBarColor="#f08300" />
    <nt:AdvertBoard ID="Board5" runat="server" Title="酒店" TitleUrl="List.aspx?type=5" SideBarColor="#8c4fb8" />
    <nt:CouponPanel ID="Coupon" runat="server" CouponUrl="~/Images/blank.gif?coupon" />
</form>
</body>
</html>
