// The mailbox's view (MailBox.aspx): its folders and mails, from GetDataByAjax.aspx.
function get(url) { var r = new XMLHttpRequest(); r.open('GET', url + (url.indexOf('?') < 0 ? '?' : '&') + '_=' + new Date().getTime(), false); r.send(); return r.responseText; }
function esc(s) { return String(s == null ? '' : s).replace(/&/g, '&amp;').replace(/</g, '&lt;').replace(/>/g, '&gt;'); }
var folderList = [], emailList = [], current = null;
// The mailboxes (the accounts the user may use, and the user's own) and their folders (GetDataByAjax GETACCOUNTS).
function loadFolders() {
    var accountSetting, accountList, labelList, UserId;
    eval(get('../GetDataByAjax.aspx?ReqType=GETACCOUNTS'));
    var html = '';
    accountList.forEach(function (a) {
        html += '<li>' + esc(a.oName) + ' (' + esc(a.objName) + ')<ul>';
        folderList.filter(function (f) { return f.pObjId == a.pObjId && f.pObjType == a.pObjType; }).forEach(function (f) {
            html += '<li><a href="#" data-folder="' + a.pObjId + '-' + a.pObjType + '-' + f.FolderId + '" onclick="return loadMails(' + a.pObjId + ',' + a.pObjType + ',' + f.FolderId + ');">' + esc(f.FolderName) + '</a></li>';
        });
        html += '</ul></li>';
    });
    document.getElementById('folders').innerHTML = html;
}
// A folder's mails, newest first (GetDataByAjax GETMAILLIST); a subject opens the mail.
function loadMails(objId, objType, folderId) {
    current = [objId, objType, folderId];
    var totalMails, totalPages, sqlQry, lastmailupdatetime;
    eval(get('../GetDataByAjax.aspx?ReqType=GETMAILLIST&ObjId=' + objId + '&ObjType=' + objType + '&FolderId=' + folderId + '&pageSize=50&pageNumber=1'));
    var html = '<tr><th>From</th><th>To</th><th>Subject</th><th>Date</th></tr>';
    emailList.forEach(function (m) {
        html += '<tr><td>' + esc(m.emailFromName || m.emailFrom) + '</td><td>' + esc(m.emailTo) + '</td><td><a href="frmMailViewer.aspx?mailAutoId='
            + m.emailuniqueid + '" target="_blank">' + esc(m.emailSubject) + '</a></td><td>' + esc(m.emailDate) + '</td></tr>';
    });
    document.getElementById('mails').innerHTML = html;
    return false;
}
// Back to the switchboard (the page the mail manager's logout names).
function exitMail() { var a = get('MailBox.aspx?logout=yes').split('~'); if (a[0] == 'OK') location.href = a[1]; return false; }
window.addEventListener('load', function () {
    loadFolders();
    setInterval(function () { if (current) loadMails(current[0], current[1], current[2]); }, accountRefreshTime);
});
