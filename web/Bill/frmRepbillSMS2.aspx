<%@ Page Language="C#" AutoEventWireup="true" Inherits="Bill_frmRepbillSMS2" %>
<html><head runat="server"><title></title></head><body><form id="form1" runat="server">
<asp:ScriptManager ID="sc" runat="server" />
<asp:Label ID="LblClientCode" runat="server" />
<asp:Label ID="LblHeading" runat="server" />
<asp:Label ID="LblAssYear" runat="server" />
<asp:Label ID="Label2" runat="server" />
<asp:Label ID="lblTotalCreditRemainder" runat="server" />
<asp:CheckBox ID="chall" runat="server" />
<asp:Repeater ID="rptList" runat="server" OnItemDataBound="rptList_ItemDataBound"><ItemTemplate></ItemTemplate></asp:Repeater>
<asp:Panel ID="PaneGrid" runat="server" />
<asp:TextBox ID="lblmsgcount" runat="server" />
<asp:DropDownList ID="ddlRtemplete" runat="server" />
<asp:RadioButtonList ID="RdoLst1" runat="server" />
<span id="spntotal" runat="server"></span>
<asp:DropDownList ID="ddltemplete" runat="server" OnSelectedIndexChanged="ddltemplete_SelectedIndexChanged" AutoPostBack="true" />
<textarea id="txtmsg" runat="server"></textarea>
<asp:Label ID="Label3" runat="server" />
<span id="spntotsel" runat="server"></span>
<asp:DropDownList ID="ddlmsg" runat="server" />
<span id="spntotunsel" runat="server"></span>
<asp:Label ID="Label1" runat="server" />
<asp:Button ID="btnreport" runat="server" />
<asp:Button ID="Button1" runat="server" />
<asp:Button ID="Bttnsendnow" runat="server" />
<asp:Button ID="BttnExit" runat="server" />
<asp:UpdatePanel ID="Upnl1" runat="server"><ContentTemplate></ContentTemplate></asp:UpdatePanel>
<asp:HiddenField ID="Hdnselid" runat="server" />
<asp:HiddenField ID="HdnRowNumber" runat="server" />
<asp:HiddenField ID="HdnTemp" runat="server" />
<asp:HiddenField ID="HdnAnnex" runat="server" />
<asp:HiddenField ID="HdnF5" runat="server" />
<asp:HiddenField ID="HdnStrRTF" runat="server" />
<asp:HiddenField ID="hdnCheckAX" runat="server" />
</form></body></html>
