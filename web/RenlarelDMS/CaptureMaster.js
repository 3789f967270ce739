// The client functions the capture, approval and search pages (CaptureMaster.master) and the recycle bin name from their
// code-behind.

// The boxes' leave scripts (onbeforedeactivate, which only IE fires) run as the focus leaves them.
document.addEventListener("focusout", function (e) {
    var script = e.target.getAttribute && e.target.getAttribute("onbeforedeactivate");
    if (script) new Function(script).call(e.target);
});

// A document type must be chosen before a document is taken in or saved.
function CheckDocType(ddl) {
    if (ddl && (ddl.value == "" || ddl.value == "0")) { alert("Please select the document type."); ddl.focus(); return false; }
    return true;
}

// The file box (mode 0), the scanner (1) and a new document (2): the file chosen is a new document, or the loaded one's
// new file where the box leaves it so (isNew 0).
function CheckEntries(ddl, mode, insertUpdate, scanOrBrowse, isNew) {
    if (!CheckDocType(ddl)) return false;
    if (isNew == 1 || insertUpdate.value != "Update") insertUpdate.value = "Insert";
    scanOrBrowse.value = mode == 1 ? "SCAN" : mode == 2 ? "NEW" : "BROWSE";
    return true;
}

// The uploader that the hidden field describes (its FlashVars: uploadPage, fileSizeLimit, completeFunction) put in the
// box: a file box for one or more files, each sent to the upload page, then the complete function run. Type 1 takes new
// documents of the chosen type (SetDetailInSeesion starts the session's list of them), 2 attachments.
function setwindow(box, type, ddl, td, upType, str, dvHide, preview) {
    if (type == 1) {
        if (!CheckDocType(ddl)) return false;
        var x = new XMLHttpRequest();
        x.open("GET", "../MelveVo/SetDetailInSeesion.aspx?DocType=" + encodeURIComponent(ddl.value), false);
        x.send();
    }
    var vars = str.value.replace(/_lt_/g, "<").replace(/_gt_/g, ">");
    var arg = function (name) { var m = new RegExp("&" + name + "=([^&']*(\\?[^&']*)?)").exec(vars); return m ? m[1] : ""; };
    var page = arg("uploadPage"), limit = parseInt(arg("fileSizeLimit"), 10), done = arg("completeFunction");
    upType.value = type == 1 ? "new" : "attach";
    box.innerHTML = "";
    var files = document.createElement("input");
    files.type = "file";
    files.multiple = true;
    files.onchange = function () {
        var data = new FormData();
        for (var i = 0; i < files.files.length; i++) {
            if (files.files[i].size > limit) { alert(files.files[i].name + " is larger than the size allowed."); return; }
            data.append("Filedata" + i, files.files[i], files.files[i].name);
        }
        var r = new XMLHttpRequest();
        r.open("POST", page);
        r.onload = function () { box.innerHTML = ""; if (done) eval(done); };
        r.send(data);
    };
    box.appendChild(files);
    box.style.display = "block";
    return false;
}

// The page's start: the uploader above takes the files (HdnFlash tells the postbacks to offer it rather than the file box).
function SetUploadButton() {
    var flash = document.querySelector("[id$='_HdnFlash']");
    if (flash && window.FormData) flash.value = "TRUE";
}

function closewindow() {
    var box = document.querySelector("[id$='_flashupload']");
    if (box) box.innerHTML = "";
    return false;
}

// The uploader's end: the page posts back and lists the session's uploads with the index fields typed.
function UploadeMultiComplete() { document.querySelector("[id$='_Btnpostback']").click(); }

// The save of the loaded document's index fields: a document that expires ("Expire On") needs its date.
function UploadClick(type, frame, ddl) {
    if (!CheckDocType(ddl)) return false;
    var validity = document.querySelector("[id$='_DDLValidity1']"), date = document.querySelector("[id$='_TxtValidity1']");
    if (validity && validity.value == "2" && date.value == "") { alert("Please enter the expiry date."); date.focus(); return false; }
    return true;
}

// The expiry date's box and its reminder shown for "Expire On" (2) only, as the server shows them for a document loaded;
// another choice takes the date away.
function setDisableDate(list, date, info) {
    date.style.display = info.style.display = list.value == "2" ? "block" : "none";
    if (list.value != "2") date.value = "";
}

// A row of a grid clicked: its number kept for the postback that loads it.
function SelectRow1(index, row, hdnRow) {
    hdnRow.value = index;
    var rows = row.parentNode.rows;
    for (var i = 0; i < rows.length; i++) rows[i].style.backgroundColor = "";
    row.style.backgroundColor = "#b2e1ff";
}

// The index templates' row clicked (ITE), as a document's row.
function SelectTempRow(index, row, hdnRow) { SelectRow1(index, row, hdnRow); }

function GetScrollAmt(panel, hdnTop, hdnLeft) { hdnTop.value = panel.scrollTop; hdnLeft.value = panel.scrollLeft; }

function SetScrollAmt(panel, top, left) { if (panel) { panel.scrollTop = top || 0; panel.scrollLeft = left || 0; } }

// The grid scrolled to its last row (the template just added, or the one after the deleted).
function SetScrollAmtDown(panel) { panel.scrollTop = panel.scrollHeight; }

// The approval of the documents ticked in the grid (or of the loaded one).
function AskToApprov(grid) {
    if (grid.tagName == "TABLE") {
        var ticked = grid.querySelectorAll("input[type=checkbox]:checked").length;
        var loaded = document.querySelector("[id$='_HdnRowNumber']");
        if (ticked == 0 && !(loaded && loaded.value != "")) { alert("Please select the documents to approve."); return false; }
    }
    else if (grid.value == "") { alert("Please select a document."); return false; }
    return confirm("Approve the selected documents?");
}

// The documents ticked in the grid deleted, or whatever the action is, once the user agrees (each row has one box: the
// column the code names it by is not needed).
function IsSelected(grid, col, action) {
    if (grid.querySelectorAll("input[type=checkbox]:checked").length == 0) { alert("Please select the documents to " + action.toLowerCase() + "."); return false; }
    return confirm(action + " the selected documents?");
}

// The recycle bin's Delete (for good) and Restore of the rows ticked.
function AskBeforeProcess(action, grid) { return IsSelected(grid, 0, action); }

// The select-all box ticks or unticks the box of every row of the grid that is shown.
function SelectAll(box, grid) {
    grid.querySelectorAll("input[type=checkbox]").forEach(function (b) { if (b.closest("tr").style.display != "none") b.checked = box.checked; });
    return true;
}

// The recycle bin's search: the rows whose column (the list's choice) holds the text typed, and how many.
function SearchInGridRB(box, grid, column, found, hdnRow) {
    var text = box.value.toLowerCase(), n = 0;
    Array.prototype.forEach.call(grid.rows, function (r) {
        if (r.cells[0].tagName == "TH") return;
        var hit = r.cells[column].innerText.toLowerCase().indexOf(text) >= 0;
        r.style.display = hit ? "" : "none";
        if (hit) n++;
    });
    found.innerText = text ? n + " found" : "";
    hdnRow.value = "";
    return true;
}

// The row (a document, or an attachment) loaded or clicked is the one deleted.
function AskToDelte(hdnRow) {
    if (hdnRow.value == "") { alert("Please select the row to delete."); return false; }
    return confirm("Delete the selected row?");
}

// The loaded document checked in or out.
function AskToCheckin(hdnRow) {
    if (hdnRow.value == "") { alert("Please select a document."); return false; }
    return confirm("Check in the document?");
}
function AskToCheckout(hdnRow) {
    if (hdnRow.value == "") { alert("Please select a document."); return false; }
    return confirm("Check out the document?");
}

// The loaded document's attachments shown or hidden.
function ShowPanel(panel, count, link) {
    if (count.value != "OK") { alert("The document has no attachments."); return false; }
    var show = panel.style.display == "none";
    panel.style.display = show ? "block" : "none";
    link.innerText = show ? "Hide Attachments" : "Show Attachments";
    return false;
}
function HidePanel(panel) {
    panel.style.display = "none";
    var link = document.querySelector("[id$='_LnkShowAttach']");
    if (link) link.innerText = "Show Attachments";
    return false;
}

// An attachment's name as it is left (UpdateAttachname.aspx).
function UpdateAttName(name, attachId, docId) {
    var x = new XMLHttpRequest();
    x.open("GET", "../CompuDMS/UpdateAttachname.aspx?Aid=" + attachId + "&APid=" + docId + "&fvalue=" + encodeURIComponent(name), false);
    x.send();
    if (x.responseText.indexOf("Error:") == 0) alert(x.responseText.split("<")[0].substring(6));
}

// The preview of the loaded document: hidden here, or shown by the link's postback, which loads it into the frame.
function ShowHidePreview(img, preview, gridPanel, attachPanel, hdnShow) {
    var show = hdnShow.value != "YES";
    preview.style.display = show ? "block" : "none";
    gridPanel.style.height = show ? "140px" : "280px";
    hdnShow.value = show ? "YES" : "NO";
    img.alt = show ? "Hide Document" : "Show Document";
    return show;
}

// The preview's document closed before the document is opened by itself.
function CloseDocument() {
    var frame = document.querySelector("[id$='_iframeViewDoc']");
    if (frame) frame.src = "about:blank";
    return true;
}

// The search page's recent search: the hidden button runs the newest search saved again.
function setRecentSearch(button) {
    button.click();
}

// The setup's options and the index template's fields (ITE: their names are temp_*, the template loaded) saved as they are
// changed (UpdateField's id: 1 a number, 3 a tick, else text); UpdateHidden keeps the value a field had when entered.
function SaveSetup(query) { var x = new XMLHttpRequest(); x.open("GET", "../MelveVo/Ajax/SaveITE.aspx?" + query, false); x.send(); }
function UpdateField(id, name, value) {
    SaveSetup((/^temp_/i.test(name) ? "" : "QType=Setup&") + "Id=" + id + "&FieldName=" + name + "&FieldValue=" + encodeURIComponent(value));
}
function UpdateHidden(value) { document.querySelector("[id$='_HdnOldValue']").value = value; }
// Approval turned off approves the documents that wait for it: the user is asked first, and what he declines stays ticked.
function askforapprove(box) { if (!box.checked && !confirm("The documents waiting for approval will be approved. Continue?")) box.checked = true; }
function UpdateApprov(name, value) { SaveSetup("QType=Approv&Id=3&FieldName=" + name + "&FieldValue=" + value); }
// The setup's merge of document types: Merge shows the two lists, OK gives the first type's documents and sub-types to the
// second and drops the first (MelveVo/Ajax/DMS/Misc.aspx, usp_dms_MergeDocType), then the page is read again.
function ShowMerge(show) { document.getElementById("divMerge").style.display = show ? "" : "none"; return false; }
function MergeDocType() {
    var from = document.querySelector("[id$='_ddldoctyp1']").value, into = document.querySelector("[id$='_ddldoctyp2']").value;
    if (from == into) { alert("A document type cannot be merged into itself."); return false; }
    var x = new XMLHttpRequest();
    x.open("GET", "../MelveVo/Ajax/DMS/Misc.aspx?AjaxId=MergeDocType&DocType1=" + from + "&DocType2=" + into, false);
    x.send();
    if (x.responseText == "OK") location.href = location.pathname; else alert(x.responseText);
    return false;
}
// The index templates open only while they are active (the setup's tick).
function CheckTemplate(box) {
    if (!box.checked) { alert("Please activate the document templates first."); return false; }
    return true;
}

// The DMS's mail settings (MailConfig): the SMTP server of a known mail service filled in from the address left, and the
// settings typed tested by a mail sent with them (MailConfigSupport), then saved once the user agrees.
function MailSupport(query) {
    var x = new XMLHttpRequest();
    x.open("GET", "../CompuDMS/MailConfigSupport.aspx?" + query, false);
    x.send();
    return x.responseText;
}
function LoadSmtpInfo() {
    var found = MailSupport("LoadSmtpDetail=True&MailId=" + encodeURIComponent(document.querySelector("[id$='_TxtEMail']").value)).split("/");
    if (found[0] != "Found") return;
    document.querySelector("[id$='_TxtMailServer']").value = found[1];
    document.querySelector("[id$='_ChkSSL']").checked = found[2] == "TRUE";
    document.querySelector("[id$='_TxtPort']").value = found[3];
}
function TestSmtp() {
    var field = function (name) { return document.querySelector("[id$='_" + name + "']"); };
    var answer = MailSupport("CheckSMTP=True&mFrom=" + encodeURIComponent(field("TxtEMail").value) + "&uName=" + encodeURIComponent(field("TxtUserName").value)
        + "&sBelvanex=" + encodeURIComponent(field("TxtPassword").value) + "&mServer=" + encodeURIComponent(field("TxtMailServer").value)
        + "&bSSL=" + field("ChkSSL").checked).split("~");
    if (answer[0] != "R01") { alert(answer[1]); return false; }
    if (confirm(answer[1])) field("BttnSave").click();
    return false;
}
