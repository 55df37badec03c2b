<%@ Control Language="C#" AutoEventWireup="true" CodeFile="LifeList.ascx.cs" Inherits="Controls_LifeList" %>
<ul class="life-list">
    <asp:Repeater ID="RepItemList" runat="server">
        <ItemTemplate><li><b><%# Eval("Name") %></b> <%# Eval("Description") %> ￥<%# Eval("Price", "{0:0.##}") %></li></ItemTemplate>
    </asp:Repeater>
</ul>
