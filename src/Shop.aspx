<%@ Page Language="C#" Inherits="NorriTo.Web.ShopPage" %>
<!DOCTYPE html>
<html>
<head runat="server"><meta charset="utf-8" /><title>NorriTo 商家</title></head>
<body>
<form id="form1" runat="server">
    <nt:UserBar runat="server" currentPage="1" />
    <nt:ShopDetail runat="server" showShippingTime="true" />
    <nt:ShopAdvert runat="server" />
    <asp:Repeater ID="ItemList" runat="server" DataSource="<%# ShopItems %>">
        <ItemTemplate><div class="item"><%# Eval("Name") %> ￥<%# Eval("Price", "{0:0.##}") %>
            <asp:LinkButton runat="server" Text="加入购物车" OnCommand="AddToCart" CommandArgument='<%# Eval("ItemId") %>' /></div></ItemTemplate>
    </asp:Repeater>
    <nt:ShoppingCart runat="server" />
</form>
</body>
</html>
