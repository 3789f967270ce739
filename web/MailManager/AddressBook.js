// The address book's views (AddressBook.aspx, AddressBookNew.aspx, AddNewContactGroup.aspx), from GetAjxData.aspx.
function get(url) { var r = new XMLHttpRequest(); r.open('GET', url + (url.indexOf('?') < 0 ? '?' : '&') + '_=' + new Date().getTime(), false); r.send(); return r.responseText; }
function esc(s) { return String(s == null ? '' : s).replace(/&/g, '&amp;').replace(/</g, '&lt;').replace(/>/g, '&gt;'); }
function el(id) { return document.getElementById(id); }
function arg(name, id) { return '&' + name + '=' + encodeURIComponent(el(id).value); }
var refresh = null, groups = [];
// The contacts listed with their count: a name opens the contact to change it, Delete removes it.
function showContacts(d) {
    var html = '<tr><th>Name</th><th>E-mail</th><th>Mobile</th><th></th></tr>';
    d.AddressBook.forEach(function (a) {
        html += '<tr><td><a href="AddNewContactGroup.aspx?Action=3&AddressID=' + a.AddressID + '">' + esc(a.Name) + '</a></td><td>' + esc(a.EmailID)
            + '</td><td>' + esc(a.MobileNo) + '</td><td><a href="#" onclick="return deleteContact(' + a.AddressID + ');">Delete</a></td></tr>';
    });
    el('contacts').innerHTML = html;
    el('contactCount').innerHTML = d.TblTotalContact[0].TotalContact + ' contact(s)';
    return false;
}
// The whole address book (ADDBKLIST), those whose name holds the search's text.
function listContacts() {
    refresh = listContacts;
    return showContacts(JSON.parse(get('GetAjxData.aspx?ReqType=ADDBKLIST&GroupID=0&NoOfRecDis=0&NoOfRow2Disp=0' + arg('FilterRec', 'txtFilter'))));
}
// A page of 20 contacts (ADDBKLISTN), of the group when groupId > 0, those whose name or e-mail id (FilterBy) holds the
// search's text; Previous and Next turn the pages.
function FillAddressGrid(groupId, pageNo) {
    refresh = function () { return FillAddressGrid(groupId, pageNo); };
    var d = JSON.parse(get('GetAjxData.aspx?ReqType=ADDBKLISTN&GroupID=' + groupId + '&NoOfRecDis=' + (pageNo - 1) * 20 + '&NoOfRow2Disp=20'
        + arg('FilterRec', 'txtFilter') + arg('FilterBy', 'ddlFilterBy')));
    showContacts(d);
    el('pages').innerHTML = (pageNo > 1 ? '<a href="#" onclick="return FillAddressGrid(' + groupId + ',' + (pageNo - 1) + ');">Previous</a> ' : '')
        + (d.TblTotalContact[0].TotalContact > pageNo * 20 ? '<a href="#" onclick="return FillAddressGrid(' + groupId + ',' + (pageNo + 1) + ');">Next</a>' : '');
    return false;
}
function deleteContact(id) {
    if (!confirm('Delete the contact?')) return false;
    var r = get('GetAjxData.aspx?ReqType=DELCONT&AddressID=' + id);
    if (r != 'OK') alert(r);
    return refresh();
}
// The contact (ADDRESSMAIN, answering its id), its e-mail id (SAVEEMAILADD), its address when a state is chosen
// (ADDRESSDETAIL) and its groups (GROUPMST) saved; then the contacts are listed.
var eid = '', adId = '';
function saveContact() {
    var id = el('hdnAddressBookID').value;
    id = get('GetAjxData.aspx?ReqType=ADDRESSMAIN' + (id ? '&AddressID=' + id : '') + arg('Name', 'txtName') + arg('DisplayName', 'txtDisplayName')
        + arg('MobileNo', 'txtMobileNo') + arg('PhoneNo', 'txtPhoneNo') + arg('FaxNo', 'txtFaxNo') + arg('COffClientCode', 'txtCOffClientCode')
        + arg('ShareType', 'ddlShare'));
    if (!/^\d+$/.test(id)) { alert(id); return false; }
    get('GetAjxData.aspx?ReqType=SAVEEMAILADD&AddressID=' + id + arg('DisplayEmailNm', 'txtDisplayName') + arg('EmailID', 'txtEmailID') + '&DbID=' + eid + '&IsDefault=1');
    if (el('CmbStateCode').value != '')
        get('GetAjxData.aspx?ReqType=ADDRESSDETAIL&AddressID=' + id + arg('Address1', 'txtAddress1') + arg('Address2', 'txtAddress2') + arg('City', 'txtCity')
            + arg('StateCode', 'CmbStateCode') + arg('PinCode', 'txtPinCode') + '&DbID=' + adId + '&IsDefault=1');
    var ticked = [].map.call(document.querySelectorAll('[lstv] input:checked'), function (c) { return c.parentNode.getAttribute('lstv'); });
    get('GetAjxData.aspx?ReqType=GROUPMST&AddressID=' + id + '&GroupID=' + ticked.join(','));
    alert('Contact Saved');
    location.href = 'AddressBookNew.aspx';
    return false;
}
// The contact to change (Action=3) put in the boxes (GETADDRESSDETAIL).
function RunAddContFunOnPgLoad() {
    var d = JSON.parse(get('GetAjxData.aspx?ReqType=GETADDRESSDETAIL' + arg('AddressID', 'hdnAddressBookID'))), a = d.Table0[0];
    [['txtName', 'Name'], ['txtDisplayName', 'DisplayName'], ['txtMobileNo', 'MobileNo'], ['txtPhoneNo', 'PhoneNo'], ['txtFaxNo', 'FaxNo'],
        ['txtCOffClientCode', 'COffClientCode'], ['ddlShare', 'ShareType']].forEach(function (f) { el(f[0]).value = a[f[1]] == null ? '' : a[f[1]]; });
    if (d.Table1.length) { el('txtEmailID').value = d.Table1[0].EmailID; eid = d.Table1[0].EID; }
    if (d.Table2.length) {
        var p = d.Table2[0];
        [['txtAddress1', 'Address1'], ['txtAddress2', 'Address2'], ['txtCity', 'City'], ['txtPinCode', 'PinCode'], ['CmbStateCode', 'StateCode']]
            .forEach(function (f) { el(f[0]).value = p[f[1]] == null ? '' : p[f[1]]; });
        adId = p.AdId;
    }
    d.Table3.forEach(function (g) { var c = document.querySelector('[lstv="' + g.GroupID + '"] input'); if (c) c.checked = true; });
}
// The groups (GROUPLIST): a name puts the group in the boxes to rename it (Save group); groupId > 0 is put there at once.
function RunGroupsOnPgLoad(groupId) {
    groups = JSON.parse(get('GetAjxData.aspx?ReqType=GROUPLIST')).GroupMaster;
    var html = '<tr><th>Group</th><th>Display name</th></tr>';
    groups.forEach(function (g) {
        html += '<tr><td><a href="#" onclick="return editGroup(' + g.GroupID + ');">' + esc(g.GroupName) + '</a></td><td>' + esc(g.DisplayName) + '</td></tr>';
    });
    el('groups').innerHTML = html;
    if (groupId > 0) editGroup(groupId);
}
function editGroup(groupId) {
    groups.filter(function (g) { return g.GroupID == groupId; }).forEach(function (g) {
        el('hdnGrpID2SaveEdit').value = g.GroupID; el('txtGrpName').value = g.GroupName; el('txtDsplGrpName').value = g.DisplayName || '';
    });
    return false;
}
// A new group (AddNewContactGroup.aspx?Action=2): refused when another group has its name or display name (CHKGRPMST,
// whose answer comes before the page's markup), else made (CGRPMST); then the groups are listed.
function createGroup() {
    var q = arg('GroupName', 'txtNewGroup') + arg('DisplayName', 'txtNewGroupDisplay');
    var err = get('GetAjxData.aspx?ReqType=CHKGRPMST' + q).split('<')[0].trim();
    if (err != '') { alert(err); return false; }
    get('GetAjxData.aspx?ReqType=CGRPMST' + q);
    location.href = 'AddressBookNew.aspx?Action=Group';
    return false;
}
