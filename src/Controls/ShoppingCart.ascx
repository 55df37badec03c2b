<%@ Control Language="C#" AutoEventWireup="true" CodeFile="ShoppingCart.ascx.cs" Inherits="Controls_ShoppingCart" %>
<div class="shopping-cart">
    <h2>购物车：<asp:Label ID="LabelShopName" runat="server" /></h2>
    <asp:Label ID="LabelPhoneCaption" runat="server" Text="联系电话：" /><asp:Label ID="LabelPhoneNumber" runat="server" />
    <asp:Label ID="LabelFruitMessage" runat="server" />
    <asp:Repeater ID="RepItemList" runat="server">
        <ItemTemplate><div class="cart-item"><%# Eval("Name") %> ￥<%# Eval("UnitCost", "{0:0.##}") %> × <%# Eval("Quantity") %></div></ItemTemplate>
    </asp:Repeater>
    <% if (HasItem) { %><asp:Button ID="complete_button" runat="server" Text="结算本店" OnClick="complete_button_Click" /><% } %>
    <asp:Button ID="Caculate" runat="server" Text="全部结算" OnClick="Caculate_Click" />
</div>
