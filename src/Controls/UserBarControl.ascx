<%@ Control Language="C#" AutoEventWireup="true" CodeFile="UserBarControl.ascx.cs" Inherits="Controls_UserBarControl" %>
<%-- currentPage : 0 首 页 , 1 - 5 商 家 类 型 , 6 我 的 订 单 --%>
<ul class="user-bar">
    <% string[] names = { "首页", "外卖", "水果超市", "中介", "生活服务", "酒店", "我的订单" };
       for (int i = 0; i < names.Length; i++) { %>
    <li class="<%= i == currentPage ? "current" : "" %>"><a href="<%= ResolveUrl(i == 0 ? "~/Default.aspx" : i == 6 ? "~/Account/Orders.aspx" : "~/List.aspx?type=" + i) %>"><%= names[i] %></a></li>
    <% } %>
</ul>
