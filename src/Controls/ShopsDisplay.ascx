<%@ Control Language="C#" AutoEventWireup="true" CodeFile="ShopsDisplay.ascx.cs" Inherits="Controls_ShopsDisplay" %>
<div class="shops-display">
    <asp:Repeater ID="Rep_Shop_List" runat="server" OnItemDataBound="Rep_Shop_List_ItemDataBound">
        <ItemTemplate>
            <div class="shop">
                <a href='<%# GetShopUrlByShopId((int)Eval("ShopId")) %>'><%# Eval("Name") %></a>
                <asp:Label ID="Label_Shop_Score" runat="server" />
                <div class="star-bar" style="width: 115px"><asp:Panel ID="Label_Shop_Star" runat="server" CssClass="star" /></div>
            </div>
        </ItemTemplate>
    </asp:Repeater>
</div>
