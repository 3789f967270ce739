// The client functions the contact, group and calendar pages (ContactMaster.master) name from their code-behind.

function ById(suffix) { return document.querySelector("[id$='_" + suffix + "']") || document.getElementById(suffix); }

function GetText(url) {
    var x = new XMLHttpRequest();
    x.open("GET", url, false);
    x.send();
    return x.responseText;
}

// A field of the contact (or of the one given) saved as it is left (Ajax/Contact.aspx); the first one makes the
// contact and names it (a family member of MainContactId where the page names one). The address page's fields are the
// contact's addresses' (its markup sets AjaxId 2).
function UpdateField(name, type, value, contactId) {
    var id = contactId ? { value: contactId } : ById("HdnContactId");
    var answer = GetText("../MelveVo/Ajax/Contact.aspx?AjaxId=" + (window.AjaxId || 1) + "&FieldName=" + name + "&FieldType=" + type + "&FieldValue=" + encodeURIComponent(value)
        + "&ContactId=" + (id.value || "0") + (!id.value && window.MainContactId ? "&MainContactId=" + MainContactId : "")).split("<")[0];
    if (answer.indexOf("Cnt_Id#") == 0) id.value = answer.substring(7);
    else if (answer.indexOf("ErrAjx#") == 0) alert(answer.substring(7));
}

// A group ticked or unticked for the contact (the box, or its row).
function AttachToGroup(groupId) {
    var id = ById("HdnContactId");
    if (!id.value) { alert("Please enter the contact's name first."); return false; }
    var box = event.target;
    event.stopPropagation(); // the row's click clicks the box: once is enough
    var answer = GetText("AddContact.aspx?AttachGroup=1&AttachContactId=" + id.value + "&AttachGroupId=" + groupId + (box.checked ? "&Attach=1" : ""));
    if (answer.indexOf("ErrAjx#") == 0) { alert(answer.substring(7)); return false; }
    return true;
}

// A row of a list clicked: it is the selected one.
var _SelRow = null;
function AttribGrid(row, index) {
    if (_SelRow) _SelRow.style.backgroundColor = _SelRow.getAttribute("cColor") || "";
    _SelRow = row;
    row.style.backgroundColor = "#b2e1ff";
    var hdn = ById("HdnRowIndex");
    if (hdn) hdn.value = index;
}

// The selected contact opened for editing (its id is the row's last cell).
function EditContact() {
    if (!_SelRow) { alert("Please select a contact."); return false; }
    location.href = "AddContact.aspx?ContactId=" + _SelRow.cells[_SelRow.cells.length - 1].innerText.trim();
    return false;
}

// The selected contact deleted by the list's own answer (ContactList.aspx?ToDelete=1; the user's own profile refused).
function DeleteContact() {
    if (!_SelRow) { alert("Please select a contact."); return false; }
    if (!confirm("Delete the selected contact?")) return false;
    var answer = GetText("ContactList.aspx?ToDelete=1&ContactId=" + _SelRow.cells[_SelRow.cells.length - 1].innerText.trim());
    if (answer.indexOf("ErrAjx#") == 0) alert(answer.substring(7)); else location.replace(location.href);
    return false;
}

// A page opened in a window of its own; when it closes, done() (or the page loaded again).
function OpenDialog(url, done) {
    var w = window.open(url, "ContactDialog", "width=800,height=600");
    var wait = setInterval(function () { if (w.closed) { clearInterval(wait); done ? done() : location.replace(location.href); } }, 300);
    return false;
}

// The contact's family (FamilyDetail.aspx): members added, taken from the contacts, or opened; or its addresses.
function FamilyInfo(page) {
    var id = ById("HdnContactId").value;
    if (!id) { alert("Please enter the contact's name first."); return false; }
    location.href = (page || "FamilyDetail.aspx") + "?ContactId=" + id + (/UserProfile/.test(location.search) ? "&UserProfile=true" : "");
    return false;
}
function AddressInfo() { return FamilyInfo("AddressMaster.aspx"); }
function AddFamilyMember(contactId) { return OpenDialog("../CompuDMS/FamilyMemberDetail.aspx?ContactId=" + contactId); }
function EditFamilyMember(contactId, row) { return OpenDialog("../CompuDMS/FamilyMemberDetail.aspx?ContactId=" + contactId + "&EditId=" + row.getAttribute("ContactId")); }
function ImportContacts(contactId) { return OpenDialog("../MelveVo/ImportContacts.aspx?ContactId=" + contactId); }
// The contact's birthday or anniversary mail (MailManager.aspx: its body and attachments), the contact's field and the
// event's kind given (the family member's page gives the kind first); the contact's page is left as typed when it closes.
function OpenMailManager(field, eventId) {
    if (typeof field == "number") { var kind = field; field = eventId; eventId = kind; }
    var id = ById("HdnContactId").value;
    if (!id) { alert("Please enter the contact's name first."); return false; }
    return OpenDialog("../MelveVo/MailManager.aspx?ContactId=" + id + "&FieldName=" + field + "&EventId=" + eventId, function () { });
}

// A template chosen in its list (each option carries its text, Message) fills the message it is for: the event's SMS (no
// argument), the contact's birthday (1) or anniversary (2) SMS, run through the box's own blur (the contact's pages save it
// then); or the mail's editor, the contact's names put in ('Y') or not ('N').
function UpdateTemplateDataField(kind) {
    var list = event.target, text = list.options[list.selectedIndex].getAttribute("Message");
    if (text == null) return;
    if (kind == "Y" || kind == "N") {
        if (kind == "Y") ["FirstName", "FullName", "NickName"].forEach(function (n) { text = text.split("#" + n + "#").join(ById("Hdn" + n).value); });
        ById("FCKeditor1").value = text;
        return;
    }
    var box = kind == 1 ? document.querySelector("[id$='TxtBirthdayMessage' i]") : kind == 2 ? ById("TxtAnniversaryMessage") : ById("TxtMessage");
    box.value = text;
    box.dispatchEvent(new Event("blur"));
}

// The alert date as a date is left: that date less the days before of the setup (the page's iDays), in its format; only
// a date that exists as typed is copied.
function CopyDate(from, to) {
    var p = from.value.split(/[-\/ ]/), months = "janfebmaraprmayjunjulaugsepoctnovdec";
    if (p.length != 3) return;
    var named = isNaN(p[1]), month = named ? months.indexOf(p[1].substr(0, 3).toLowerCase()) / 3 : p[1] - 1, d = new Date(p[2], month, p[0]);
    if (d.getDate() != p[0] || d.getMonth() != month || d.getFullYear() != p[2]) return;
    d.setDate(d.getDate() - (window.iDays || 0));
    var sep = from.value.charAt(p[0].length), m = months.substr(d.getMonth() * 3, 3);
    to.value = ("0" + d.getDate()).slice(-2) + sep + (named ? m.charAt(0).toUpperCase() + m.substr(1) : ("0" + (d.getMonth() + 1)).slice(-2)) + sep + d.getFullYear();
}

// The contacts of no group, or of all but the selected one (rdoOption), offered to it (AddGroupMembers.aspx).
function AddGroupMembers() {
    var option = document.querySelector("[id$='rdoOption'] input:checked");
    return OpenDialog("../RenlarelDMS/AddGroupMembers.aspx?ShowWith=" + (option ? option.value : "All") + "&CurrGroupId=" + ById("hdnGroupId").value, function () { ById("Lnk").click(); });
}

// The lists of contacts to export or share: all, or those of the groups ticked (a row's GroupIds: "3#5#"); and a search
// in the list's column.
function FilterContacts(type) {
    document.querySelectorAll("#tblGroups input[type=checkbox]").forEach(function (b) { b.disabled = type == 1; });
    ExecClick();
}
function ExecClick() {
    var byGroup = document.querySelector("[id$='RdoListType_1']").checked, ids = [];
    document.querySelectorAll("#tblGroups tr").forEach(function (r) { if (r.querySelector("input").checked) ids.push("#" + r.getAttribute("GroupId") + "#"); });
    document.querySelectorAll("#tblContacts tr[contactid]").forEach(function (r) {
        var groups = "#" + r.getAttribute("GroupIds");
        r.style.display = !byGroup || ids.some(function (g) { return groups.indexOf(g) >= 0; }) ? "" : "none";
    });
}
function SearchInGridLocal(box, table, column) {
    var text = box.value.toLowerCase();
    Array.prototype.forEach.call(table.rows, function (r) { r.style.display = r.cells[column].innerText.toLowerCase().indexOf(text) >= 0 ? "" : "none"; });
    return true;
}
// The contact lists' search box: the rows found in the search-by list's column, and how many; a new choice searches
// again from an empty box; Enter posts nothing.
function SearchInGrid(box, table, column, found) {
    SearchInGridLocal(box, table, column);
    found.innerText = box.value ? Array.prototype.filter.call(table.rows, function (r) { return r.style.display == ""; }).length + " found" : "";
    return true;
}
function ChangeSearchByCombo() {
    var box = ById("TxtSearch");
    box.value = "";
    box.focus();
    box.onkeyup();
}
function ExecKeyDown() { return event.keyCode != 13; }

// A group clicked: its members are listed by the postback that follows.
function SetGroupId(iconCell, nameCell, groupId, groupName) {
    ById("hdnGroupId").value = groupId;
    return true;
}

// The calendar: a day clicked is the day of the view and of a new event.
function SelectDate(cell) {
    ById("HdnOldDAY").value = ById("HdnDAY").value;
    ById("HdnDAY").value = cell.innerText.trim();
    ById("lnkRefresh").click();
}

// The event's dialog (CalriMex3/CalenderEvent.aspx) in a window of its own; when it closes the view is refreshed.
function OpenEventDialog(query) {
    var w = window.open("../CalriMex3/CalenderEvent.aspx?" + query, "CalenderEvent", "width=800,height=600");
    var wait = setInterval(function () { if (w.closed) { clearInterval(wait); ById("lnkRefresh").click(); } }, 300);
    return false;
}

function AddCalenderEvent() {
    var cal = ById("TblCalender");
    return OpenEventDialog("ded=" + cal.getAttribute("Year") + "@" + cal.getAttribute("Month") + "@" + ById("HdnDAY").value);
}

function EditCalenderEvent() {
    if (!_SelRow || !_SelRow.getAttribute("EventId")) { alert("Please select an event."); return false; }
    return OpenEventDialog("EventId=" + _SelRow.getAttribute("EventId"));
}

function DeleteCalenderEvent() {
    if (!_SelRow || !_SelRow.getAttribute("EventId")) { alert("Please select an event."); return false; }
    if (!confirm("Delete the selected event?")) return false;
    GetText("Calender.aspx?DeleteEventId=" + _SelRow.getAttribute("EventId"));
    _SelRow = null;
    ById("lnkRefresh").click();
    return false;
}

// The SMS's length shown in its info box as it is typed: its characters and SMS units (160 a unit, 153 each when it runs
// over one, as dmsutil.GetSMSCount); an event's SMS is its subject, message and location (the page's boxes, where typed).
function UpdateSMSCount(box, info) {
    var text = [ById("TxtSubject"), box, ById("TxtLocation")].filter(function (b) { return b && b.value.trim(); }).map(function (b) { return b.value.trim(); }).join(" ");
    info.value = text.length + " characters, " + (text.length <= 160 ? 1 : Math.ceil(text.length / 153)) + " SMS";
}

// The event's kind chosen: a Meeting (1) or Reminder (6) shows its repeat and subject, a Meeting its location too.
function func_CboEvent_onChange(list) {
    var shown = list.value == "1" || list.value == "6";
    ["tdCboRepeat", "tdChkRepeat", "tdRepeatHead", "trSubject"].forEach(function (id) { ById(id).style.visibility = shown ? "visible" : "hidden"; });
    ById("trLocation").style.visibility = list.value == "1" ? "visible" : "hidden";
}

// The other mobile numbers, separated by commas, each of 10 digits (those the event's SMS goes to); one refused keeps the focus.
function CheckOtherMobileNumbers(box) {
    if (!box.value.trim() || box.value.split(",").every(function (n) { return /^\d{10}$/.test(n); })) return true;
    alert("Please enter mobile numbers of 10 digits, separated by commas.");
    return false;
}

// Contact sharing (MelveVo/ContactSharing.aspx): a request is sent to a login id validated first.
function ValidateRequest() {
    if (ById("HdnRequestedUserId").value) return true;
    alert("Please validate the login id first.");
    return false;
}

// A request accepted: the contacts to give ticked in their list (CompuDMS/ShareContact.aspx, its Share), then the
// request's Accept posted with their ids; none ticked, nothing is posted.
function ShareContact() {
    var link = event.target.closest("a");
    ById("HdnShareContacts").value = "";
    return OpenDialog("../CompuDMS/ShareContact.aspx", function () { if (ById("HdnShareContacts").value) { link.onclick = null; link.click(); } });
}
function ValidateShare() {
    var ids = [];
    document.querySelectorAll("#tblContacts tr[contactid]").forEach(function (r) { if (r.style.display != "none" && r.querySelector("input").checked) ids.push(r.getAttribute("contactid")); });
    if (!ids.length) { alert("Please select the contacts to share."); return false; }
    opener.ById("HdnShareContacts").value = ids.join(",");
    close();
    return false;
}

// An accepted request's Show: the contacts given (CompuDMS/ImportShared.aspx, the request's) in a window of their own.
function ShowResponse() {
    return OpenDialog("../CompuDMS/ImportShared.aspx?RequestId=" + event.target.closest("a").getAttribute("RequestId"), function () { });
}

// The import's list (MelveVo/ImportExportContact.aspx: an export file's or an Excel sheet's; CompuDMS/ImportShared.aspx:
// the contacts shared) is not empty.
function ValidateImport() {
    if (document.querySelectorAll("#tblImport tr, #tblImportExcel tr").length) return true;
    alert("No contacts to import.");
    return false;
}
var ValidateImport_Excel = ValidateImport;
