<%@ Control Language="C#" AutoEventWireup="true" CodeFile="ShopDetail.ascx.cs" Inherits="Controls_ShopDetail" %>
<div class="shop-detail">
    <img src="<%= ShopImgUrl %>" alt="" />
    <h1><asp:Label ID="LabelShopName" runat="server" /></h1>
    <p><asp:Label ID="LabelShopDetail" runat="server" /></p>
    地址：<asp:Label ID="LabelAddress" runat="server" /><br />
    电话：<asp:Label ID="LabelPhone" runat="server" /><br />
    服务学校：<asp:Label ID="LabelServiceArea" runat="server" /><br />
    评分：<asp:Label ID="LabelScore" runat="server" />
    <div class="star-bar" style="width: 115px"><asp:Panel ID="Label_Shop_Star" runat="server" CssClass="star" /></div>
    <asp:Label ID="LabelShipTimeCaption" runat="server" Text="配送时间：" /><asp:Label ID="LabelShipTime" runat="server" />
</div>
