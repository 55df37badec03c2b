<%@ Control Language="C#" AutoEventWireup="true" CodeFile="CouponPanel.ascx.cs" Inherits="Controls_CouponPanel" %>
<% if (!string.IsNullOrEmpty(CouponUrl)) { %>
<div class="coupon"><asp:Image ID="IMG_Coupon" runat="server" AlternateText="优惠券" /></div>
<% } %>
