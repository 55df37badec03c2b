<%@ Page Language="C#" AutoEventWireup="true" CodeFile="Orders.aspx.cs" Inherits="NorriTo.Web.OrdersPage" %>
<!DOCTYPE html>
<html>
<head runat="server"><meta charset="utf-8" /><title>NorriTo 我的订单</title></head>
<body>
<form id="form1" runat="server">
    <nt:UserBar runat="server" currentPage="6" />
    <asp:Repeater ID="OrderList" runat="server">
        <ItemTemplate><nt:OrderDisplay runat="server" Order="<%# Container.DataItem %>" /></ItemTemplate>
    </asp:Repeater>
</form>
</body>
</html>
