<%@ Control Language="C#" AutoEventWireup="true" CodeFile="ShopAdvert.ascx.cs" Inherits="Controls_ShopAdvert" %>
<div class="shop-advert">
    <asp:Repeater ID="RepAdvertData" runat="server">
        <ItemTemplate><asp:Image runat="server" ImageUrl='<%# Eval("Image") %>' /></ItemTemplate>
    </asp:Repeater>
</div>
