<%@ Control Language="C#" AutoEventWireup="true" CodeFile="AreaSwitch.ascx.cs" Inherits="Controls_AreaSwitch" %>
<div class="area-switch">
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
