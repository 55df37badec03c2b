<%@ Page Language="C#" Inherits="NorriTo.Web.ShopPage" %>
<%@ Register TagPrefix="nt" TagName="UserBar" Src="~/Controls/UserBarControl.ascx" %>
<%@ Register TagPrefix="nt" TagName="ShopDetail" Src="~/Controls/ShopDetail.ascx" %>
<%@ Register TagPrefix="nt" TagName="ShopAdvert" Src="~/Controls/ShopAdvert.ascx" %>
<%@ Register TagPrefix="nt" TagName="HotelDetail" Src="~/Controls/HotelDetail.ascx" %>
<%@ Register TagPrefix="nt" TagName="RoomList" Src="~/Controls/RoomList.ascx" %>
<!DOCTYPE html>
<html>
<head runat="server"><meta charset="utf-8" /><title>NorriTo 酒店</title></head>
<body>
<form id="form1" runat="server">
    <nt:UserBar runat="server" currentPage="5" />
    <nt:ShopDetail runat="server" />
    <nt:ShopAdvert runat="server" />
    <nt:HotelDetail runat="server" />
    <nt:RoomList ID="ItemList" runat="server" DataSource="<%# ShopItems %>" />
</form>
</body>
</html>
