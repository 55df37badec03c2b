<%@ Control Language="C#" AutoEventWireup="true" CodeFile="ShopList.ascx.cs" Inherits="Controls_ShopList" %>
<div class="shop-list">
    <asp:Repeater ID="Rep_Shop_List" runat="server" OnItemDataBound="Rep_Shop_List_ItemDataBound">
        <ItemTemplate>
            <div class="shop">
                <a href='<%# new[] { "", "Shop", "Shop", "Medium", "Life", "Hotel" }[(int)Eval("ShopTypeId")] %>.aspx?id=<%# Eval("ShopId") %>'><%# Eval("Name") %></a>
                <%# Eval("Description") %>
                <asp:Label ID="Label_Shop_Score" runat="server" />
                <div class="star-bar" style="width: 115px"><asp:Panel ID="Label_Shop_Star" runat="server" CssClass="star" /></div>
            </div>
        </ItemTemplate>
    </asp:Repeater>
    <asp:Panel ID="PanelItemIsNull" runat="server" CssClass="empty">这所学校还没有这类商家。</asp:Panel>
</div>
