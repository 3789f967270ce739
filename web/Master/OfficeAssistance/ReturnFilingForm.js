// The return register's scripts (ReturnFilingFormNw.aspx.cs names them; ReturnFilingForm.aspx is the same page).

// A date as the boxes hold it (dd-MMM-yyyy, dd/mm/yyyy, dd-mm-yyyy, yyyy-mm-dd), or null.
function rfDate(s) {
    var m = /^\s*(\d{4})-(\d{1,2})-(\d{1,2})\s*$/.exec(s || ""), mon;
    if (m) return new Date(+m[1], m[2] - 1, +m[3]);
    m = /^\s*(\d{1,2})[-\/.]([A-Za-z]{3}|\d{1,2})[-\/.](\d{4})\s*$/.exec(s || "");
    if (!m) return null;
    mon = isNaN(m[2]) ? "janfebmaraprmayjunjulaugsepoctnovdec".indexOf(m[2].toLowerCase()) / 3 : m[2] - 1;
    var d = new Date(+m[3], mon, +m[1]);
    return d.getMonth() == mon && d.getDate() == +m[1] ? d : null;
}

// Save: a filing date and an acknowledgement are wanted (as the server's ValidateData asks).
function validValue() {
    if (rfDate(document.getElementById("txtFilingDate").value) == null) { alert("Enter Filing Date"); return false; }
    if (document.getElementById("txtAckNo").value.replace(/\s/g, "") == "") { alert("Enter Acknowledge No"); return false; }
    return true;
}

// The date of the box lies between the dates of the two hidden fields (the period's start and today).
function validateDateRange(box, min, max) {
    var d = rfDate(document.getElementById(box).value), lo = document.getElementById(min).value, hi = document.getElementById(max).value;
    if ((rfDate(lo) && d < rfDate(lo)) || (rfDate(hi) && d > rfDate(hi))) {
        alert("Filing Date should be between " + lo + " and " + hi);
        return false;
    }
    return true;
}

// The save is sent once.
function hidebutton() { document.getElementById("BtnSave").style.visibility = "hidden"; return true; }

// The mode of filing chosen: the verification (ITR-V, EVC) is asked only of a return not signed digitally.
function rfMode(table) {
    var mode = document.getElementById(table).querySelector("input[type=radio]:checked");
    document.getElementById("trVerify").style.display = mode && (mode.value == "P" || mode.value == "ED") ? "none" : "";
}

// A row's Edit: the grid's Select of that row (GvDetail_SelectedIndexChanging fills the boxes for the update).
function SelectForEdit() {
    var row = window.event.target, grid;
    while (row.tagName != "TR") row = row.parentNode;
    for (grid = row; grid.tagName != "TABLE"; grid = grid.parentNode);
    __doPostBack(grid.id, "Select$" + (row.rowIndex - 1));
}

function CancelEdit() {
    document.getElementById("HdnReturnFilingMode").value = "Insert";
    document.getElementById("HdnRetId").value = "0";
}

// The Remark and Refund pages in a window of their own (the size given as a dialog's); when it is closed, done runs.
function showDialog(url, name, features, done) {
    var w = window.open(url, name, features.replace(/dialog(Height|Width):(\d+)px/gi, function (a, k, n) { return k.toLowerCase() + "=" + n; }).replace(/;/g, ","));
    var timer = setInterval(function () { if (w.closed) { clearInterval(timer); if (done) done(); } }, 500);
}
