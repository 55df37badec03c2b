<%@ Control Language="C#" AutoEventWireup="true" CodeFile="IndexPageAdvertisementDisplay.ascx.cs" Inherits="Controls_IndexPageAdvertisementDisplay" %>
<div class="advert-board" style="border-left: 6px solid <%= SideBarColor %>">
    <h2><a href="<%= TitleUrl %>"><%= Title %></a></h2>
    <a href="<%= AdvertUrl(0) %>"><asp:Image ID="Image1" runat="server" /></a>
    <a href="<%= AdvertUrl(1) %>"><asp:Image ID="Image2" runat="server" /></a>
    <a href="<%= AdvertUrl(2) %>"><asp:Image ID="Image3" runat="server" /></a>
    <a href="<%= AdvertUrl(3) %>"><asp:Image ID="Image4" runat="server" /></a>
    <a href="<%= AdvertUrl(4) %>"><asp:Image ID="Image5" runat="server" /></a>
    <a href="<%= AdvertUrl(5) %>"><asp:Image ID="Image6" runat="server" /></a>
</div>
