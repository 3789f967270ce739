// The mail manager's setup pages (AdminSetup.aspx, Setup/*.aspx): their saves, sent as the code-behinds read them.
function send(url, form) {
    var r = new XMLHttpRequest();
    r.open(form ? 'POST' : 'GET', url, false);
    if (form) r.setRequestHeader('Content-Type', 'application/x-www-form-urlencoded');
    r.send(form || null);
    return r.responseText;
}
function val(id) { return encodeURIComponent(document.getElementById(id).value); }
function esc(s) { return String(s == null ? '' : s).replace(/&/g, '&amp;').replace(/</g, '&lt;').replace(/>/g, '&gt;').replace(/"/g, '&quot;'); }
// The values of the ticked boxes named name, comma separated.
function ticked(name) {
    return [].filter.call(document.getElementsByName(name), function (b) { return b.checked; }).map(function (b) { return b.value; }).join(',');
}
function saved(answer) { alert(answer == 'OK' ? 'Saved' : answer); return false; }
// Mail Setup: the users who use the mail (GetDataByAjax SETUSERMM).
function saveMailUsers() { return saved(send('../GetDataByAjax.aspx?ReqType=SETUSERMM&accList=' + ticked('chkMailUser'))); }
// A user's page: the accounts and users given to the user (SAVEPERMITTEDUSEREMAIL).
function savePermitted() {
    return saved(send('../../GetDataByAjax.aspx?ReqType=SAVEPERMITTEDUSEREMAIL&UserId=' + val('hdnUid') + '&eAcc=' + ticked('chkAcc') + '&uAcc=' + ticked('chkUser')));
}
// An account's page: its ticked users go in hdnUserId before OK; after OK or Delete, back to the page that opened it.
function setUsers() { document.getElementById('hdnUserId').value = ticked('chkUser'); }
function refreshMain() {
    if (window.opener) { window.opener.location.reload(); window.close(); }
    else location.href = '../AdminSetup.aspx';
}
// An account's virtual accounts: added, deleted (refused while it has mails), the list shown again.
function saveVirtual() {
    document.getElementById('dvList').innerHTML = send('frmVirtualAccounts.aspx?RqType=SAVEACC&EmailId=' + val('txtEmailId') + '&DisName=' + val('txtDisName') + '&EmailAccId=' + val('hdnEmailAccId'));
    return false;
}
function deleteVirtual(id) {
    var a = send('frmVirtualAccounts.aspx?RqType=DELACC&EmailAccId=' + id + '&emailAutoId=' + val('hdnEmailAccId'));
    if (a.indexOf('NA~') == 0) alert(a.substring(3));
    else document.getElementById('dvList').innerHTML = a;
    return false;
}
// The signature: the editor's text, encoded, with whose it is.
function saveSign() {
    return saved(send('frmSignatureSetup.aspx?ActType=SAVE', 'signText=' + encodeURIComponent(esc(document.getElementById('dvSign').innerHTML))
        + '&objId=' + val('hdnObjId') + '&objType=' + val('hdnObjType')));
}
// Labels: the list (RqType=LIST), one saved (new, or the one picked to edit, its own Public or Private shown, so that the save
// keeps it: a level-2 user's Public is disabled, but checked it is still read; after a save, Private as the page opens) and deleted.
function labelType() { var b = document.querySelector('input[name=rblstLabelType]:checked'); return b ? b.value : '1'; }
function listLabels() {
    var labelList = [];
    eval(send('frmLabel.aspx?RqType=LIST'));
    document.getElementById('dvLabels').innerHTML = labelList.map(function (l) {
        return '<div><span style="background:' + esc(l.BackColor) + '">' + esc(l.LabelText) + '</span> ' + esc(l.LabelTag) + (l.UserId == 0 ? ' (Public)' : '')
            + ' <a href="#" onclick="return editLabel(' + l.LabelId + ',\'' + esc(l.LabelText).replace(/'/g, "\\'") + '\',\'' + esc(l.LabelTag).replace(/'/g, "\\'") + '\',\'' + esc(l.BackColor) + '\',' + (l.UserId == 0) + ');">Edit</a>'
            + ' <a href="#" onclick="return deleteLabel(' + l.LabelId + ');">Delete</a></div>';
    }).join('');
}
function editLabel(id, text, tag, color, pub) {
    document.getElementById('hdnLabelId').value = id;
    document.getElementById(pub ? 'rblstLabelType_0' : 'rblstLabelType_1').checked = true;
    document.getElementById('txtLabelText').value = text;
    document.getElementById('txtLabelTag').value = tag;
    document.getElementById('txtBackColor').value = color;
    return false;
}
function saveLabel() {
    var a = send('frmLabel.aspx?RqType=SAVE&LabelId=' + val('hdnLabelId') + '&ltype=' + labelType() + '&LabelText=' + val('txtLabelText')
        + '&LabelTag=' + val('txtLabelTag') + '&BackColor=' + val('txtBackColor'));
    if (a != 'OK') alert(a);
    else { editLabel(0, '', '', document.getElementById('txtBackColor').value); listLabels(); }
    return false;
}
function deleteLabel(id) {
    var a = send('frmLabel.aspx?RqType=DELETE&LabelId=' + id);
    if (a != 'OK') alert(a);
    listLabels();
    return false;
}
