<%@ Page Language="C#" Inherits="MailManager_CreateTemplate" ValidateRequest="false" %>
<html>
<head runat="server"><title>Templates</title>
<script type="text/javascript">
function get(url) { var r = new XMLHttpRequest(); r.open('GET', url + '&_=' + new Date().getTime(), false); r.send(); return r.responseText; }
function esc(s) { return String(s == null ? '' : s).replace(/&/g, '&amp;').replace(/</g, '&lt;').replace(/>/g, '&gt;'); }
function el(id) { return document.getElementById(id); }
// Opened with RqType=USE, the compose page's pgId (hdnpgId) is kept for Use (usePgId); the templates opened here list their
// files under a page id of this page's own.
var usePgId = '';
// The templates the user may use (GetAjxData GETTEMPLATELIST): a title opens the template.
function RunOnPageLoad() {
    if (/RqType=USE/i.test(location.search) && usePgId == '') { usePgId = el('hdnpgId').value; el('hdnpgId').value = ''; }
    var html = '';
    JSON.parse(get('GetAjxData.aspx?ReqType=GETTEMPLATELIST')).Table0.forEach(function (t) {
        html += '<li><a href="#" onclick="return openTemplate(' + t.TempID + ');">' + esc(t.TmplTitle) + '</a></li>';
    });
    el('templates').innerHTML = html;
    if (el('hdnpgId').value == '') el('hdnpgId').value = 'tmpl' + new Date().getTime();
    listAtch();
}
// The template in the boxes (GETTEMPDETAIL; its attachments put on the page pgId), to change (Create), use or delete it.
function openTemplate(id) {
    var t = JSON.parse(get('GetAjxData.aspx?ReqType=GETTEMPDETAIL&TEMPID=' + id + '&pgId=' + encodeURIComponent(el('hdnpgId').value))).Table0[0];
    el('hdnTemplID').value = id; el('txtSubject').value = t.TmplTitle; el('dvContent').innerHTML = t.TmplBody || '';
    el('btnCancel').value = 'Cancel';
    listAtch();
    return false;
}
function newTemplate() {
    el('hdnTemplID').value = el('txtSubject').value = el('dvContent').innerHTML = el('btnCancel').value = el('hdnpgId').value = '';
    RunOnPageLoad();
    return false;
}
// The template's attachments: the file chosen is uploaded by Attachments (UPLOADATCH, to the page's pgId) and the list shown (ATCHLIST,
// before the page's markup: name|guid|type|row|pgId, ~ between files), each with its Remove (REMOVEATCH).
function uploadAtch() {
    if (el('fileAtch').files.length == 0) { alert('Choose a file'); return false; }
    var f = new FormData(), r = new XMLHttpRequest();
    f.append('file', el('fileAtch').files[0]);
    r.open('POST', 'GetAjxData.aspx?ReqType=UPLOADATCH&pgId=' + encodeURIComponent(el('hdnpgId').value), false);
    r.send(f);
    el('fileAtch').value = '';
    listAtch();
    return false;
}
function listAtch() {
    var html = '', list = get('GetAjxData.aspx?ReqType=ATCHLIST&pgid=' + encodeURIComponent(el('hdnpgId').value)).split('<')[0].trim();
    list.split('~').filter(function (a) { return a != ''; }).forEach(function (a) {
        a = a.split('|');
        html += '<li>' + esc(a[0]) + ' <a href="#" onclick="return removeAtch(\'' + a[1] + '\');">Remove</a></li>';
    });
    el('dvAtchFileList').innerHTML = '<ul>' + html + '</ul>';
}
function removeAtch(guid) {
    get('GetAjxData.aspx?ReqType=REMOVEATCH&pgid=' + encodeURIComponent(el('hdnpgId').value) + '&AtchID=' + guid);
    listAtch();
    return false;
}
function deleteTemplate() {
    if (el('hdnTemplID').value == '') { alert('Select a Template'); return false; }
    if (!confirm('Delete the template?')) return false;
    var r = get('GetAjxData.aspx?ReqType=DELTEMP&TempID=' + el('hdnTemplID').value);
    if (r != 'OK') alert(r);
    newTemplate();
    return false;
}
// Use (RqType=USE, opened by the compose page with its pgId): the template's title and text put in that page's subject and
// mail, its files attached to that page (USETEMPDETAIL) and listed there, and this window closed.
function useTemplate() {
    if (el('hdnTemplID').value == '') { alert('Select a Template'); return false; }
    get('GetAjxData.aspx?ReqType=USETEMPDETAIL&TEMPID=' + el('hdnTemplID').value + '&pgId=' + encodeURIComponent(usePgId));
    var d = window.opener.document;
    d.getElementById('txtSubject').value = el('txtSubject').value;
    d.getElementById('dvContent').innerHTML = el('dvContent').innerHTML;
    window.opener.showAttachments();
    window.close();
    return false;
}
function saveTemplate() { el('hdnContent').value = el('dvContent').innerHTML; return true; }
</script></head>
<body>
<form id="form1" runat="server">
<asp:ScriptManager ID="ScriptManager1" runat="server" />
<asp:HiddenField ID="hdnTemplID" runat="server" />
<asp:HiddenField ID="hdnContent" runat="server" />
<asp:HiddenField ID="hdnpgId" runat="server" />
<asp:HiddenField ID="hdnFromPg" runat="server" />
<asp:HiddenField ID="hdnUserList" runat="server" />
<ul id="templates"></ul>
<ul>
<li id="liUseTmplt" runat="server"><a href="#" onclick="return useTemplate();">Use</a></li>
<li id="liDelTmplt" runat="server"><a id="lnkDelete" href="#" onclick="return deleteTemplate();">Delete</a></li>
<li><a href="MailBox.aspx">Mailbox</a></li>
</ul>
<asp:Button ID="btnCreate" runat="server" Text="Create" OnClientClick="return saveTemplate();" OnClick="btnCreate_Click" />
<asp:Button ID="btnCancel" runat="server" OnClientClick="return newTemplate();" />
<table>
<tr><td>Title</td><td><asp:TextBox ID="txtSubject" runat="server" /></td></tr>
<tr><td>Text</td><td><div id="dvContent" runat="server" contenteditable="true" style="border: 1px solid #999; min-height: 12em"></div></td></tr>
</table>
<div id="dvAtchFileList" runat="server"></div>
<input type="file" id="fileAtch" /> <asp:Button ID="btnAttachments" runat="server" Text="Attachments" OnClientClick="return uploadAtch();" />
<table id="tblShare" runat="server"><tr><td>Seen by <asp:RadioButton ID="rdAll" runat="server" GroupName="share" Text="Every user" Checked="true" />
<asp:RadioButton ID="rdNone" runat="server" GroupName="share" Text="Me" /></td></tr></table>
<ul>
<li id="liUseTmplt1" runat="server"><a href="#" onclick="return useTemplate();">Use</a></li>
<li id="liDelTmplt1" runat="server"><a href="#" onclick="return deleteTemplate();">Delete</a></li>
</ul>
<asp:Button ID="btnCreate1" runat="server" Text="Create" OnClientClick="return saveTemplate();" OnClick="btnCreate_Click" />
<asp:Button ID="btnCancel1" runat="server" Text="Cancel" OnClientClick="return newTemplate();" />
</form>
</body>
</html>
