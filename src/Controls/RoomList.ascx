<%@ Control Language="C#" AutoEventWireup="true" CodeFile="RoomList.ascx.cs" Inherits="NorriTo.Controls_RoomList" %>
<ul class="room-list">
    <asp:Repeater ID="RepItemList" runat="server">
        <ItemTemplate><li><b><%# Eval("Name") %></b> <%# Eval("Description") %> 每晚￥<%# Eval("Price", "{0:0.##}") %></li></ItemTemplate>
    </asp:Repeater>
</ul>
