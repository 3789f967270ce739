<%@ Page Language="C#" Inherits="MailManager_frmSendMail" %>
<html>
<head runat="server"><title>Compose</title>
<script type="text/javascript">
function val(id) { return document.getElementById(id).value; }
// Send: the mail (its text as HTML, encoded as the page reads it back) posted to this page's SENDMAIL, which puts it in
// the outbox and sends it at once; sent, the page goes where it was opened from (the mailbox when from nowhere).
// isInstant 2 saves it as a draft (Drafts; opened again from the viewer, sType 61, it is saved or sent in its place).
function SendMail(isInstant) {
    isInstant = isInstant || 1;
    if (isInstant == 1 && val('txtMailTo').replace(/\s/g, '') == '') { alert('Please enter the address to send to'); return false; }
    if (val('ddlMailFrom') == '') { alert('No mail account to send from'); return false; }
    var html = document.getElementById('dvContent').innerHTML;
    var p = new URLSearchParams({
        emailHtml: html.replace(/&/g, '&amp;').replace(/\x3c/g, '&lt;').replace(/>/g, '&gt;').replace(/"/g, '&quot;'),
        emailFrom: val('ddlMailFrom'), emailTo: addresses('txtMailTo'), emailSubject: val('txtSubject'), emailStatus: '0', isInstant: String(isInstant),
        CC: addresses('txtCC'), BCC: addresses('txtBCC'), codeno: val('hdnCodeNo'), swid: val('hdnSwId'), ReplyTo: val('ddlMailReplyTo'),
        EmailUniqueId: val('hdnEmailUniqueId'), UpdateEmail: '0', AddressId: val('hdnAddressId') || '0'
    });
    var r = new XMLHttpRequest();
    r.open('POST', 'frmSendMail.aspx?actType=SENDMAIL&pgId=' + encodeURIComponent(val('hdnPageId')), false);
    r.setRequestHeader('Content-Type', 'application/x-www-form-urlencoded');
    r.send(p.toString());
    if (r.responseText != 'OK') { alert(r.responseText); return false; }
    alert(isInstant == 2 ? 'Draft saved' : 'Mail sent');
    location.href = val('hdnCancelPath') || 'MailBox.aspx';
    return false;
}
// A box's addresses without the empty ones (a reply to all of a mail with no Cc, an offered address's trailing comma).
function addresses(id) { return val(id).split(/[,;]/).map(function (a) { return a.trim(); }).filter(Boolean).join(','); }
function get(url) { var r = new XMLHttpRequest(); r.open('GET', url + (url.indexOf('?') < 0 ? '?' : '&') + '_=' + new Date().getTime(), false); r.send(); return r.responseText; }
function esc(s) { return String(s == null ? '' : s).replace(/&/g, '&amp;').replace(/</g, '&lt;').replace(/>/g, '&gt;'); }
// The mail's attachments (frmSendMail_Attachment.aspx GETATTLIST; Remove: REMATT), listed again after each upload in its frame.
function showAttachments(json) {
    var attList; eval(json || get('frmSendMail_Attachment.aspx?actType=GETATTLIST&pgId=' + val('hdnPageId')));
    document.getElementById('dvAttachments').innerHTML = attList.map(function (a) {
        return '<span>' + esc(a.filename) + ' (' + esc(a.attFileSizeStr) + ') <a href="#" onclick="return removeAttachment(' + a.unicol + ');">Remove</a></span> ';
    }).join('');
}
function removeAttachment(unicol) { showAttachments(get('frmSendMail_Attachment.aspx?actType=REMATT&unicol=' + unicol + '&pgId=' + val('hdnPageId'))); return false; }
// The addresses offered as they are typed (frmsendmail_maillist.aspx's sampleTags): those holding the text after the last comma.
var sampleTags = [];
function offer(box) {
    var parts = box.value.split(/[,;]/), last = parts.pop().trim().toLowerCase(), d = document.getElementById('dvOffer');
    d.innerHTML = '';
    if (last) sampleTags.filter(function (m) { return m.toLowerCase().indexOf(last) >= 0; }).slice(0, 10).forEach(function (m) {
        var o = document.createElement('div'); o.textContent = m; o.className = 'offer';
        o.onmousedown = function () { parts.push(m); box.value = parts.join(',') + ','; d.innerHTML = ''; return false; };
        d.appendChild(o);
    });
}
// The address book (ContactEmailIDList.aspx) adds the addresses picked there to the box it was opened for.
function pickAddresses(box) { window.open('ContactEmailIDList.aspx?cType=' + box, 'addresses', 'width=600,height=500'); return false; }
function addAddresses(box, list) { var b = document.getElementById(box); b.value = addresses(box) + (addresses(box) && list ? ',' : '') + list; }
// A template, chosen on the templates' page opened for this page (CreateTemplate.aspx?RqType=USE with its pgId): its Use puts
// the template's title, text and files here.
function pickTemplate() { window.open('CreateTemplate.aspx?RqType=USE&From=frmSendMail&pgId=' + encodeURIComponent(val('hdnPageId')), 'templates', 'width=700,height=600'); return false; }
window.addEventListener('load', function () {
    document.getElementById('ifmAttach').src = 'frmSendMail_Attachment.aspx?pgId=' + val('hdnPageId');
    showAttachments();
    var s = document.createElement('script'); s.src = 'frmsendmail_maillist.aspx'; s.onload = function () { setData(); }; document.head.appendChild(s);
});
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
<tr><td><a href="#" id="lnkTo" onclick="return pickAddresses('txtMailTo');">To</a></td><td><asp:TextBox ID="txtMailTo" runat="server" oninput="offer(this);" autocomplete="off" /></td></tr>
<tr><td><a href="#" id="lnkCc" onclick="return pickAddresses('txtCC');">Cc</a></td><td><asp:TextBox ID="txtCC" runat="server" oninput="offer(this);" autocomplete="off" /></td></tr>
<tr><td><a href="#" id="lnkBcc" onclick="return pickAddresses('txtBCC');">Bcc</a></td><td><asp:TextBox ID="txtBCC" runat="server" oninput="offer(this);" autocomplete="off" /></td></tr>
<tr><td>Subject</td><td><asp:TextBox ID="txtSubject" runat="server" /></td></tr>
<tr><td></td><td><a href="#" id="lnkTemplate" onclick="return pickTemplate();">Template</a></td></tr>
</table>
<div id="dvOffer"></div>
</asp:Panel>
<div id="dvContent" runat="server" contenteditable="true" style="border: 1px solid #999; min-height: 12em"></div>
<div id="dvAttachments"></div>
<iframe id="ifmAttach" style="border: 0; height: 3em; width: 40em"></iframe>
<input type="button" id="btnSend" value="Send" onclick="return SendMail(1);" />
<input type="button" id="btnDraft" value="Save draft" onclick="return SendMail(2);" />
<input type="button" id="btnCancel" value="Cancel" onclick="location.href = val('hdnCancelPath') || 'MailBox.aspx';" />
</form>
</body>
</html>
