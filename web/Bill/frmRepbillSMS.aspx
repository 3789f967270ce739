<%@ Page Language="C#" AutoEventWireup="true" Inherits="Bill_frmRepbillSMS" %>
<html><head runat="server"><title></title></head><body><form id="form1" runat="server">
<asp:Label ID="LblHeading" runat="server" />
<asp:RadioButtonList ID="RdoLst1" runat="server" OnSelectedIndexChanged="RdoLst1_SelectedIndexChanged" AutoPostBack="true" />
<asp:Label ID="chall" runat="server" />
<asp:DropDownList ID="ddlmsg" runat="server" />
<asp:DropDownList ID="ddltemplete" runat="server" OnSelectedIndexChanged="ddltemplete_SelectedIndexChanged" AutoPostBack="true" />
<asp:Label ID="lblmsgcount" runat="server" />
<asp:Repeater ID="rptList" runat="server" OnItemDataBound="rptList_ItemDataBound"><ItemTemplate></ItemTemplate></asp:Repeater>
<span id="spntotal" runat="server"></span>
<span id="spntotsel" runat="server"></span>
<span id="spntotunsel" runat="server"></span>
<textarea id="txtmsg" runat="server"></textarea>
</form></body></html>
