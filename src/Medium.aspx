<%@ Page Language="C#" Inherits="NorriTo.Web.ShopPage" %>
<%@ Register TagPrefix="nt" TagName="UserBar" Src="~/Controls/UserBarControl.ascx" %>
<%@ Register TagPrefix="nt" TagName="ShopDetail" Src="~/Controls/ShopDetail.ascx" %>
<%@ Register TagPrefix="nt" TagName="ShopAdvert" Src="~/Controls/ShopAdvert.ascx" %>
<%@ Register TagPrefix="nt" TagName="MediumList" Src="~/Controls/MediumList.ascx" %>
<!DOCTYPE html>
<html>
<head runat="server"><meta charset="utf-8" /><title>NorriTo 中介</title></head>
<body>
<form id="form1" runat="server">
    <nt:UserBar runat="server" currentPage="3" />
    <nt:ShopDetail runat="server" />
    <nt:ShopAdvert runat="server" />
    <nt:MediumList ID="ItemList" runat="server" DataSource="<%# ShopItems %>" />
</form>
</body>
</html>
