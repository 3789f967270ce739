<%@ Page Language="C#" Inherits="MailManager_frmSendMail" %>
<html>
<head runat="server"><title>Compose</title>
<script type="text/javascript">
function val(id) { return document.getElementById(id).value; }
// Send: the mail (its text as HTML, encoded as the page reads it back) posted to this page's SENDMAIL, which puts it in
// the outbox and sends it at once; sent, the page goes where it was opened from (the mailbox when from nowhere).
function SendMail() {
    if (val('txtMailTo').replace(/\s/g, '') == '') { alert('Please enter the address to send to'); return false; }
    if (val('ddlMailFrom') == '') { alert('No mail account to send from'); return false; }
    var html = document.getElementById('dvContent').innerHTML;
    var p = new URLSearchParams({
        emailHtml: html.replace(/&/g, '&amp;').replace(/\x3c/g, '&lt;').replace(/>/g, '&gt;').replace(/"/g, '&quot;'),
        emailFrom: val('ddlMailFrom'), emailTo: val('txtMailTo'), emailSubject: val('txtSubject'), emailStatus: '0', isInstant: '1',
        CC: val('txtCC'), BCC: val('txtBCC'), codeno: val('hdnCodeNo'), swid: val('hdnSwId'), ReplyTo: val('ddlMailReplyTo'),
        EmailUniqueId: val('hdnEmailUniqueId'), UpdateEmail: '0', AddressId: val('hdnAddressId') || '0'
    });
    var r = new XMLHttpRequest();
    r.open('POST', 'frmSendMail.aspx?actType=SENDMAIL&pgId=' + encodeURIComponent(val('hdnPageId')), false);
    r.setRequestHeader('Content-Type', 'application/x-www-form-urlencoded');
    r.send(p.toString());
    if (r.responseText != 'OK') { alert(r.responseText); return false; }
    alert('Mail sent');
    location.href = val('hdnCancelPath') || 'MailBox.aspx';
    return false;
}
</script></head>
<body>
<form id="form1" runat="server">
<table><tr id="trParty" runat="server"><td>Party</td><td><asp:Label ID="lblParty" runat="server" /></td></tr></table>
<asp:HiddenField ID="hdnPageId" runat="server" />
<asp:HiddenField ID="hdnCodeNo" runat="server" />
<asp:HiddenField ID="hdnSwId" runat="server" />
<asp:HiddenField ID="hdnCancelPath" runat="server" />
<asp:HiddenField ID="hdnAddressId" runat="server" />
<asp:HiddenField ID="hdnEmailUniqueId" runat="server" />
<asp:Panel ID="dvTopPanel" runat="server">
<table>
<tr><td>From</td><td><asp:DropDownList ID="ddlMailFrom" runat="server" /></td></tr>
<tr><td>Reply to</td><td><asp:DropDownList ID="ddlMailReplyTo" runat="server" /></td></tr>
<tr><td>To</td><td><asp:TextBox ID="txtMailTo" runat="server" /></td></tr>
<tr><td>Cc</td><td><asp:TextBox ID="txtCC" runat="server" /></td></tr>
<tr><td>Bcc</td><td><asp:TextBox ID="txtBCC" runat="server" /></td></tr>
<tr><td>Subject</td><td><asp:TextBox ID="txtSubject" runat="server" /></td></tr>
</table>
</asp:Panel>
<div id="dvContent" runat="server" contenteditable="true" style="border: 1px solid #999; min-height: 12em"></div>
<input type="button" id="btnSend" value="Send" onclick="return SendMail();" />
<input type="button" id="btnCancel" value="Cancel" onclick="location.href = val('hdnCancelPath') || 'MailBox.aspx';" />
</form>
</body>
</html>
