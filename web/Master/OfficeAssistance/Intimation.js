// The intimation pages' scripts (Intimation143.aspx, Intimation1-4, SearchIntimation, IntimationSetup, IntimationToDelete;
// their code-behind names them). The pages also load jQuery, CheckAX.js, the office editor's stand-in (OfficeEditor.js:
// objCOUtil, which opens an intimation viewed) and ReturnFilingForm.js (showDialog, the windows the buttons open).

window.showModalDialog = window.showModalDialog || function (url, name, features) { showDialog(url, name, features); };

// The list fills the window below the buttons.
function SetHeight() {
    var p = document.getElementById("pnl1");
    if (p) { p.style.overflow = "auto"; p.style.height = Math.max(200, window.innerHeight - p.offsetTop - 20) + "px"; }
}

// The list's scroll is kept over a post back.
function GetScrollAmt() {
    var p = document.getElementById("pnl1"), top = document.getElementById("HdnScrollAmount"), left = document.getElementById("HdnScrollLeft");
    if (p && top) { top.value = p.scrollTop; left.value = p.scrollLeft; }
    return true;
}
function SetScrollAmt() {
    var p = document.getElementById("pnl1"), top = document.getElementById("HdnScrollAmount"), left = document.getElementById("HdnScrollLeft");
    if (p && top) { p.scrollTop = +top.value || 0; p.scrollLeft = +left.value || 0; }
}

// A row clicked is the intimation the buttons act on (its index in the hidden field), shown marked.
function SelectRowClick(i, row, hdn) {
    var rows = row.parentNode.rows;
    for (var r = 0; r < rows.length; r++) rows[r].style.background = "";
    row.style.background = "lightsteelblue";
    hdn.value = i;
}

function CheckClientSelect(n, hdn) {
    if (hdn.value != "") return true;
    alert("Select an intimation first.");
    return false;
}

// Intimation143's search (the page's own); the other pages search on SearchIntimation, told the page to go back to.
function CheckOptionSelected() {
    if (document.getElementById("TxtSearch").value != "") return true;
    alert("Enter the text to search.");
    return false;
}
function CheckOptionSelectedNew(page) {
    if (!CheckOptionSelected()) return false;
    location.href = "SearchIntimation.aspx?AssYear=" + document.getElementById("DdlAssYear").value + "&Sortcol=" + (document.getElementById("Rdoopt").selectedIndex + 1)
        + "&DDLItrTypes=" + document.getElementById("DDLItrTypes").value + "&SearchStr=" + encodeURIComponent(document.getElementById("TxtSearch").value) + "&pageno=" + page;
    return false;
}
function GoToIntimationPage(page) {
    location.href = page > 0 ? "Intimation" + page + ".aspx" : "Intimation143.aspx?fromnew=1";
    return false;
}
function GotoDefault() {
    location.replace("default.aspx");
    return false;
}

// Whether the office's editor is there (CheckAX.js), before an intimation is opened.
function CheckActiveX() { CheckAX(); }
function print_Intimation1() { objCOUtil.PreviewRTF(document.getElementById("HdnStrRTF").value); }

function Send(q) { var x = new XMLHttpRequest(); x.open("GET", "UpdateIntStatus.aspx?" + q, false); x.send(); return x.responseText; }
function RowOf(box) { while (box.tagName != "TR") box = box.parentNode; return box; }

// Intimation143's and IntimationToDelete's boxes: processed (the action taken) and archived, for the intimation of the row
// (its year and its id, the list's column 11); unticked undoes it.
function EnableButton(ayear) {
    var box = window.event.srcElement, row = RowOf(box);
    Send("Ayear=" + ayear + "&RowId=" + row.cells[11].innerText + "&actTaken=" + (box.checked ? 1 : 0) + "&Adate=&remark=" + encodeURIComponent(row.cells[14].innerText.trim()));
}
function MarkArchive(ayear) {
    var box = window.event.srcElement;
    Send("archive=" + (box.checked ? 1 : 0) + "&Ayear=" + ayear + "&RowId=" + RowOf(box).cells[11].innerText);
}
// The list read again (a GET: a reload would post the page's last post back again).
function ApplySetup() { Send("ApplySetup=1"); location.replace(location.href); }

// The action chosen in a row's list on Intimation1-4 (the page's number: which of its fields the update keeps), dated the
// day it is chosen (none for no action).
function ActionTaken(list, ayear, rowid, page) {
    var d = new Date(), actDt = list.value > 0 ? new Date(d - d.getTimezoneOffset() * 60000).toISOString().slice(0, 10) : "";
    Send("Ayear=" + ayear + "&RowId=" + rowid + "&pageno=" + page + "&actTaken=" + list.value + "&actDt=" + actDt + "&demanddt=&chkdemand=false&responsedt=&sResponse=&chkreOpen=false");
}

// IntimationSetup's Save: the page saves what its query string holds and answers nothing (or the error).
function SaveSetup() {
    var v = function (id) { return document.getElementById(id); }, checked = function (list) { return document.querySelector("#" + list + " input:checked").value; };
    var x = new XMLHttpRequest();
    x.open("GET", "IntimationSetup.aspx?ActionType=save&chk1=" + v("Chkpoint1").checked + "&tamt=" + v("TxtAmount").value + "&rdo=" + checked("RdoItrvArchive")
        + "&rdo2=" + checked("RdoArchive") + "&chk2=" + v("ChkDemand").checked, false);
    x.send();
    alert(x.responseText || "Setup saved.");
}
