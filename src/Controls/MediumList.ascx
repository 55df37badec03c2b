<%@ Control Language="C#" AutoEventWireup="true" CodeFile="MediumList.ascx.cs" Inherits="Controls_MediumList" %>
<ul class="medium-list">
    <asp:Repeater ID="RepItemList" runat="server">
        <ItemTemplate><li><b><%# Eval("Name") %></b> <%# Eval("Description") %> ￥<%# Eval("Price", "{0:0.##}") %></li></ItemTemplate>
    </asp:Repeater>
</ul>
