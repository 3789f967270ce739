// The mailbox's view (MailBox.aspx): its folders and mails, from GetDataByAjax.aspx, and what is done to the ticked mails.
function get(url) { var r = new XMLHttpRequest(); r.open('GET', url + (url.indexOf('?') < 0 ? '?' : '&') + '_=' + new Date().getTime(), false); r.send(); return r.responseText; }
function post(url, body) { var r = new XMLHttpRequest(); r.open('POST', url, false); r.setRequestHeader('Content-Type', 'application/x-www-form-urlencoded'); r.send(body); return r.responseText; }
function esc(s) { return String(s == null ? '' : s).replace(/&/g, '&amp;').replace(/</g, '&lt;').replace(/>/g, '&gt;'); }
function val(id) { return document.getElementById(id).value; }
function options(id, list, value, text) { document.getElementById(id).innerHTML = list.map(function (o) { return '<option value="' + o[value] + '">' + esc(o[text]) + '</option>'; }).join(''); }
var folderList = [], emailList = [], labelList = [], current = null;
// The mailboxes (the accounts the user may use and chose to see, and the user's own) and their folders with their
// unread mails (GetDataByAjax GETACCOUNTS, GETACCOUNTSUMMERY); a user's own folder can be deleted.
function loadFolders() {
    var accountSetting, accountList, UserId;
    eval(get('../GetDataByAjax.aspx?ReqType=GETACCOUNTS'));
    var counts = (function () { var folderList = [], a = get('../GetDataByAjax.aspx?ReqType=GETACCOUNTSUMMERY'); if (a.indexOf('folderList=') >= 0) eval(a); return folderList; })();
    var html = '';
    accountList.forEach(function (a) {
        html += '<li>' + esc(a.oName) + ' (' + esc(a.objName) + ')<ul>';
        folderList.filter(function (f) { return f.pObjId == a.pObjId && f.pObjType == a.pObjType; }).forEach(function (f) {
            var c = counts.filter(function (n) { return n.pObjId == f.pObjId && n.pObjType == f.pObjType && n.FolderId == f.FolderId; })[0];
            html += '<li><a href="#" data-folder="' + a.pObjId + '-' + a.pObjType + '-' + f.FolderId + '" onclick="return loadMails(' + a.pObjId + ',' + a.pObjType + ',' + f.FolderId + ');">' + esc(f.FolderName) + '</a>'
                + (c && c.unreadMails > 0 ? ' <b>(' + c.unreadMails + ')</b>' : '')
                + (f.isUserFolder == 1 ? ' <a href="#" data-delfolder="' + f.FolderId + '" onclick="return removeFolder(' + f.FolderId + ');">[delete]</a>' : '') + '</li>';
        });
        html += '</ul></li>';
    });
    document.getElementById('folders').innerHTML = html;
    options('ddlLabel', labelList, 'LabelId', 'LabelText');
    if (current) options('ddlFolder', folderList.filter(function (f) { return f.pObjId == current[0] && f.pObjType == current[1]; }), 'FolderId', 'FolderName');
}
// A folder's mails, newest first (GetDataByAjax GETMAILLIST; a search or filter adds its query or posted form), each with
// its tick box, star, labels, and unread in bold; a subject opens the mail.
function loadMails(objId, objType, folderId, extra, body) {
    current = [objId, objType, folderId, extra, body];
    var totalMails, totalPages, sqlQry, lastmailupdatetime, url = '../GetDataByAjax.aspx?ReqType=GETMAILLIST&ObjId=' + objId + '&ObjType=' + objType + '&FolderId=' + folderId + '&pageSize=50&pageNumber=1' + (extra || '');
    eval(body ? post(url, body) : get(url));
    var html = '<tr><th></th><th></th><th>From</th><th>To</th><th>Subject</th><th>Labels</th><th>Date</th></tr>';
    emailList.forEach(function (m) {
        html += '<tr data-mail="' + m.emailuniqueid + '"' + (m.isRead ? '' : ' class="unread" style="font-weight:bold"') + '><td><input type="checkbox" id="chk' + m.emailuniqueid + '" /></td><td>' + (m.emailStarFlag ? '&#9733;' : '') + '</td><td>'
            + esc(m.emailFromName || m.emailFrom) + '</td><td>' + esc(m.emailTo) + '</td><td><a href="frmMailViewer.aspx?mailAutoId='
            + m.emailuniqueid + '" target="_blank">' + esc(m.emailSubject) + '</a></td><td>' + esc(m.labels) + '</td><td>' + esc(m.emailDate) + '</td></tr>';
    });
    document.getElementById('mails').innerHTML = html;
    loadFolders();
    return false;
}
function refresh() { if (current) loadMails.apply(null, current); }
// The ticked mails' ids, comma separated (kind 'in': those received, 'out': those written).
function ticked(kind) {
    return emailList.filter(function (m) { var b = document.getElementById('chk' + m.emailuniqueid); return b && b.checked && (!kind || (kind == 'out') == (m.mailType == 2)); })
        .map(function (m) { return m.emailuniqueid; }).join(',');
}
function box() { return '&objid=' + current[0] + '&objtype=' + current[1]; }
// A request on the ticked mails (#ids in the query), then the folder listed again; an answer other than OK shown.
function act(query) {
    var ids = ticked();
    if (ids == '') { alert('Select the mails'); return false; }
    var a = get('../GetDataByAjax.aspx?ReqType=' + query.replace('#ids', ids));
    if (a.replace(/^OK~?/, '') != '') alert(a);
    refresh();
    return false;
}
function label(reqType) { return val('ddlLabel') == '' ? (alert('Select the label'), false) : act(reqType + '&emailUniqueIds=#ids&labelid=' + val('ddlLabel')); }
function moveMails() { return act('MOVETOFOLDER&eList1=' + ticked('in') + '&eList2=' + ticked('out') + '&FolderId=' + val('ddlFolder') + box()); }
// The user(s) or mailboxes chosen in Setup/SelectionList.aspx, shown in the page's frame; its OK calls selectionDone.
var pick = null;
function choose(reqType, done) {
    pick = done;
    var f = document.getElementById('selFrame');
    f.src = 'Setup/SelectionList.aspx?ReqType=' + reqType;
    f.style.display = '';
    return false;
}
function selectionDone(ids, remark) {
    var f = document.getElementById('selFrame');
    f.style.display = 'none';
    f.src = 'about:blank';
    if (ids != '') pick(ids, remark);
    return false;
}
function giveMails() {
    if (ticked() == '') { alert('Select the mails'); return false; }
    return choose('SINGLE_USER_SELECTION', function (id, remark) { act('TRANSFEREMAILS&emailUniqueIds=#ids&userId=' + id + '&Remark=' + encodeURIComponent(remark)); });
}
function shareMails() {
    if (ticked() == '') { alert('Select the mails'); return false; }
    return choose('MULTI_USER_SELECTION', function (ids, remark) { act('SHAREEMAILS&emailUniqueIds=#ids&UserId=' + ids + '&Remark=' + encodeURIComponent(remark)); });
}
function chooseAccounts() {
    return choose('MULTI_ACCOUNT_SELECTION', function (ids) { get('../GetDataByAjax.aspx?ReqType=SETACCOUNTLIST&accList=' + ids); loadFolders(); });
}
// A folder of the mailbox shown, made or deleted (its mails go back to the inbox or sent).
function addFolder() {
    var name = val('txtFolderName').trim();
    if (!current) { alert('Select a mailbox'); return false; }
    get('../GetDataByAjax.aspx?ReqType=ADDFOLDER&AccId=' + current[0] + '&AccType=' + current[1] + '&FolderName=' + encodeURIComponent(name));
    document.getElementById('txtFolderName').value = '';
    loadFolders();
    return false;
}
function removeFolder(id) {
    if (confirm('Delete the folder?')) { get('../GetDataByAjax.aspx?ReqType=REMOVEFOLDER&folderId=' + id); loadFolders(); }
    return false;
}
// The folder's mails holding the text (mailStatus 99), or passing the saved filter chosen (its id posted).
function search() { return current ? loadMails(current[0], current[1], current[2], '&mailStatus=99&srchText=' + encodeURIComponent(val('txtSearch'))) : false; }
function applyFilter() {
    if (!current || val('ddlFilter') == '') return false;
    return loadMails(current[0], current[1], current[2], '&mailStatus=99&srchText=' + encodeURIComponent('filterid=' + val('ddlFilter')), 'srchTextJS=' + val('ddlFilter'));
}
// Reply to all (sType 23) or forward (32) the ticked mails, in the compose page.
function compose(sType) {
    var ids = ticked();
    if (ids == '') { alert('Select the mails'); return false; }
    window.open('frmSendMail.aspx?sType=' + sType + '&mailList=' + ids);
    return false;
}
// Back to the switchboard (the page the mail manager's logout names).
function exitMail() { var a = get('MailBox.aspx?logout=yes').split('~'); if (a[0] == 'OK') location.href = a[1]; return false; }
window.addEventListener('load', function () {
    loadFolders();
    var filters = get('Filter/FilterAjax.aspx?RqType=GetItemList');
    options('ddlFilter', filters.charAt(0) == '[' ? JSON.parse(filters) : [], 'FilterId', 'FilterName');
    setInterval(refresh, accountRefreshTime);
});
