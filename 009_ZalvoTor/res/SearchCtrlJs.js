// ZalvoTor.SearchControl.UserListControl: search, pick and sort in the party list on the page.
var sMultiColumnSelectionIndex = "0", singleClickFunction = "";
var ulc = { over: "#FFE4C4", out: "#F7F6F3", sel: "#D2B48C", multi: false, grid: null, hdn: null, txt: null, row: -1 };
function $e(x) { return typeof x == "string" ? document.getElementById(x) : x; }
function setDynamicColors(over, out, sel, multi, grid, head, txt) {
    if (over) ulc.over = over; if (out) ulc.out = out; if (sel) ulc.sel = sel;
    ulc.multi = multi; ulc.grid = grid; ulc.txt = txt;
}
function sT_U(hdn, txt) { ulc.hdn = hdn; ulc.txt = txt; }
function rowsOf(grid) { var g = $e(grid); return g ? g.tBodies[0].rows : []; }
function cellText(c) { return (c.textContent || c.innerText || "").replace(/^\s+|\s+$/g, ""); }
// The value of a row: the cells named by sMultiColumnSelectionIndex, joined with "~".
function rowValue(r) {
    var idx = sMultiColumnSelectionIndex.split("~"), v = [];
    for (var i = 0; i < idx.length; i++) if (r.cells[+idx[i]]) v.push(cellText(r.cells[+idx[i]]));
    return v.join("~");
}
function paint(grid) {
    var rows = rowsOf(grid);
    for (var i = 0; i < rows.length; i++) rows[i].style.backgroundColor = (i == ulc.row && !ulc.multi) ? ulc.sel : ulc.out;
}
function sR_U(r, idx) {
    ulc.row = idx;
    if (!ulc.multi) $e(ulc.hdn).value = rowValue(r);
    paint(ulc.grid);
    if (singleClickFunction) eval(singleClickFunction);
}
function sR_UU(chk) {
    var rows = rowsOf(ulc.grid), v = [];
    for (var i = 0; i < rows.length; i++) { var c = rows[i].getElementsByTagName("input")[0]; if (c && c.checked) v.push(rowValue(rows[i])); }
    $e(ulc.hdn).value = v.join("|");
}
function SelectAll(name, grid, hdn) {
    var all = document.getElementsByName(name)[0], rows = rowsOf(grid);
    for (var i = 0; i < rows.length; i++) { var c = rows[i].getElementsByTagName("input")[0]; if (c) c.checked = all && all.checked; }
    sR_UU(null);
}
function checkSelected(grid, hdn, multi) {
    if ($e(hdn).value == "") { alert("Please select a record"); return false; }
    return true;
}
function grd_MOvr(hdnCol) { }
function grd_MOut() { }
// Typing picks the first row whose search column (HdnCol) starts with the text.
function txtKey(grid, hdn, txt) {
    var t = $e(txt).value.toLowerCase(), rows = rowsOf(grid), col = +($e(hdnColOf(txt)) || { value: 0 }).value;
    if (t == "") return;
    for (var i = 0; i < rows.length; i++) {
        if (rows[i].cells[col] && cellText(rows[i].cells[col]).toLowerCase().indexOf(t) == 0) { sR_U(rows[i], i); rows[i].scrollIntoView(false); return; }
    }
}
function hdnColOf(txt) { return ulc.hdnCol || ""; }
function txtKeyDown(grid, hdn, txt, hdnCol) {
    ulc.hdnCol = hdnCol;
    var e = window.event, k = e ? e.keyCode : 0, rows = rowsOf(grid);
    if (k == 40 && ulc.row < rows.length - 1) sR_U(rows[ulc.row + 1], ulc.row + 1);
    if (k == 38 && ulc.row > 0) sR_U(rows[ulc.row - 1], ulc.row - 1);
}
function JsSort(grid, col, hdnCol, mode, cell, lbl, txt) {
    var g = $e(grid), body = g.tBodies[0], rows = [];
    for (var i = 0; i < body.rows.length; i++) rows.push(body.rows[i]);
    rows.sort(function (a, b) {
        var x = cellText(a.cells[col]), y = cellText(b.cells[col]);
        return mode == 2 ? parseFloat(x) - parseFloat(y) : (x < y ? -1 : x > y ? 1 : 0);
    });
    for (var i = 0; i < rows.length; i++) body.appendChild(rows[i]);
    $e(hdnCol).value = col; ulc.hdnCol = hdnCol; ulc.row = -1; paint(grid);
    if ($e(lbl) && $e(cell)) $e(lbl).innerHTML = "Search By :" + cellText($e(cell));
    if ($e(txt)) $e(txt).focus();
}
function sAp(ch, hdn) { $e(hdn).value = ch; }
function setPagerText(lbl, grid) { }
