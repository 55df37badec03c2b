<%@ Control Language="C#" AutoEventWireup="true" CodeFile="AreaChoose.ascx.cs" Inherits="NorriTo.Controls_AreaChoose" %>
<div class="area-choose">
    当前学校：<asp:Label ID="School" runat="server" CssClass="school-name" />
    <asp:Repeater ID="RepAreaList" runat="server" OnItemDataBound="RepSchoolList_ItemDataBound">
        <ItemTemplate>
            <div class="area"><b><%# Eval("Name") %></b>
                <asp:Repeater ID="RepSchoolList" runat="server">
                    <ItemTemplate>
                        <asp:LinkButton ID="ButtonSwitchSchool" runat="server" OnCommand="ButtonSwitchSchool_Command"
                            CommandArgument='<%# Eval("AddressId") %>' Text='<%# Eval("Name") %>' />
                    </ItemTemplate>
                </asp:Repeater>
            </div>
        </ItemTemplate>
    </asp:Repeater>
</div>
