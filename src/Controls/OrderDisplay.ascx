<%@ Control Language="C#" AutoEventWireup="true" CodeFile="OrderDisplay.ascx.cs" Inherits="NorriTo.Controls_OrderDisplay" %>
<div class="order">
    <asp:HyperLink ID="ShopLink" runat="server" />
    <asp:HyperLink ID="UserLink" runat="server" />
    <asp:Label ID="Phone" runat="server" />
    合计：￥<%= Order.TotalPrice.ToString("0.##") %>
    <asp:Repeater ID="OrderRepeater" runat="server" OnItemDataBound="OrderRepeater_ItemDataBound">
        <ItemTemplate><div class="line"><%# Eval("Name") %> ￥<%# Eval("UnitPrice", "{0:0.##}") %> × <%# Eval("Quantity") %> = ￥<asp:Label ID="TotalPrice" runat="server" /></div></ItemTemplate>
    </asp:Repeater>
</div>
