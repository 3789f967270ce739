<%@ Page Language="C#" AutoEventWireup="true" Culture="en-GB" Inherits="Bill_frmRepbillSMS2" %>
<html><head runat="server"><title></title>
<script type="text/javascript">
// btnreport's display_report(page, query): the SMS report's date range page, with the list's RID.
function display_report(page, query) { window.open(page + '?' + query); return false; }
// Button1's (Send) and Bttnsendnow's (Send now) SendSMSByServer(1|0, RID): each ticked row with a mobile number gets the message
// typed, its party's fields filled (frmSMSmsgconvBill.aspx), sent through AjaxSendSMSbill.aspx (to the gateway of SMSGatewayUrl,
// "1" when sent); the count sent is told.
function SendSMSByServer(later, rid) {
    var rows = document.getElementById('tblList').rows, msg = document.getElementById('txtmsg').value, sent = 0, i, c, m;
    for (i = 0; i < rows.length; i++) {
        c = rows[i].querySelector('input[type=checkbox]');
        m = rows[i].querySelector('input[type=text]');
        if (!c || !c.checked || m.value.trim() == '') continue;
        var text = get('frmSMSmsgconvBill.aspx?RID=' + rid + '&codeno=' + encodeURIComponent(rows[i].cells[1].innerText) +
            '&sname=' + encodeURIComponent(rows[i].cells[2].innerText) + '&msg=' + encodeURIComponent(msg));
        if (get('AjaxSendSMSbill.aspx?MobileNo=' + encodeURIComponent(m.value) + '&SMSText=' + encodeURIComponent(text)) == '1') sent++;
    }
    alert(sent + ' SMS sent');
    return false;
}
// The template lists' change: ddlch(list, message, fields list, 0|1) before the list's own post, whose handler
// (ddltemplete_SelectedIndexChanged) puts the template's text in the message; updateTextBoxCounter(message, count box, left)
// counts it.
function ddlch(list, msg, fields, which) { }
function updateTextBoxCounter(box, info, left) { info.value = box.value.length; }
function get(url) { var x = new XMLHttpRequest(); x.open('GET', url, false); x.send(); return x.responseText; }
</script></head><body><form id="form1" runat="server">
<asp:ScriptManager ID="sc" runat="server" />
<asp:Label ID="LblClientCode" runat="server" />
<asp:Label ID="LblHeading" runat="server" />
<asp:Label ID="LblAssYear" runat="server" />
<asp:Label ID="Label2" runat="server" />
<asp:Label ID="lblTotalCreditRemainder" runat="server" />
<asp:CheckBox ID="chall" runat="server" />
<table id="tblList"><asp:Repeater ID="rptList" runat="server" OnItemDataBound="rptList_ItemDataBound"><ItemTemplate>
<tr id="Tr" runat="server"><td><%# Eval("sno") %></td><td><%# Eval("codeno") %></td><td><%# Eval("name") %></td><td><%# Eval("namecont") %></td>
<td><%# Eval("FeesDue") %></td><td><asp:TextBox ID="TxtMobileNo" runat="server" Text='<%# Eval("cPhone") %>' /></td>
<td><asp:CheckBox ID="Chk" runat="server" Checked='<%# Eval("sel") %>' /></td></tr>
</ItemTemplate></asp:Repeater></table>
<asp:Panel ID="PaneGrid" runat="server" />
<asp:TextBox ID="lblmsgcount" runat="server" />
<asp:DropDownList ID="ddlRtemplete" runat="server" />
<asp:RadioButtonList ID="RdoLst1" runat="server"><asp:ListItem Selected="True">All</asp:ListItem><asp:ListItem>Selected</asp:ListItem><asp:ListItem>Not selected</asp:ListItem></asp:RadioButtonList>
<span id="spntotal" runat="server"></span>
<asp:DropDownList ID="ddltemplete" runat="server" DataTextField="TemplateName" DataValueField="TemplateId" OnSelectedIndexChanged="ddltemplete_SelectedIndexChanged" AutoPostBack="true" />
<textarea id="txtmsg" runat="server"></textarea>
<asp:Label ID="Label3" runat="server" />
<span id="spntotsel" runat="server"></span>
<asp:DropDownList ID="ddlmsg" runat="server" />
<span id="spntotunsel" runat="server"></span>
<asp:Label ID="Label1" runat="server" />
<asp:Button ID="btnreport" runat="server" Text="Report" />
<asp:Button ID="Button1" runat="server" Text="Send" />
<asp:Button ID="Bttnsendnow" runat="server" Text="Send now" />
<asp:Button ID="BttnExit" runat="server" Text="Exit" />
<asp:UpdatePanel ID="Upnl1" runat="server"><ContentTemplate></ContentTemplate></asp:UpdatePanel>
<asp:HiddenField ID="Hdnselid" runat="server" />
<asp:HiddenField ID="HdnRowNumber" runat="server" />
<asp:HiddenField ID="HdnTemp" runat="server" />
<asp:HiddenField ID="HdnAnnex" runat="server" />
<asp:HiddenField ID="HdnF5" runat="server" />
<asp:HiddenField ID="HdnStrRTF" runat="server" />
<asp:HiddenField ID="hdnCheckAX" runat="server" />
</form></body></html>
