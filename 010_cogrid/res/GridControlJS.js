// co_grid's script (embedded as co_grid.GridControlJS.js; every co_grid includes it and calls setGridVariables1-3 with its
// settings at start). A cell clicked is edited in the grid's floating text area (or its list or combo); a cell left
// with a new text, a check box ticked and a row deleted are sent to the grid's pagePath at once:
// ActionType (UPDATE/DELETE), ColId (the cell's column name), CellText, cellValue (a list's value, else -1), RowId, RowIndex,
// ColIndex, DataType (NUMBER, DATE or TEXT), CheckBox (a check box's state), the grid's FixedParameters and, with
// SendCompleteRow, the row's other cells by their column names. The page answers "RowId~true~" or "RowId~false~message";
// a new row takes the RowId given (or, where the page answers the cell's own text, that text). The hooks the page set
// on a cell (callon/callfun) run with GridCurrTD the cell.
var focusonControl = '', cellText = null, cellTextFreeze = null, GridCurrTD = null;
var coGrids = {}, coGridNew = null, coGridEdit = null;

function coEl(id) { return typeof id == 'string' ? document.getElementById(id) : id; }

function setGridVariables() { }

function setGridVariables1(refreshBtnID, leftToRight, paramName, paramID, fixedParameters, totalofColumns, pagePath, annexurePath,
    newListItemPath, decimalFormat, canFirstColumnNull, booleanType, showContextMenu, readOnly, canInsertRow, currentColumnTotal,
    gridRemoveCellAttribute, sendCompleteRow, datatype, isFirstCharCapital, hideColumns, startFromColumn, fontStyleColumn,
    canCalcuonCheckBox, sendB64QueryString, listAutoFocus) {
    coGridNew = { refreshBtn: refreshBtnID, paramName: paramName, paramID: paramID, fixed: fixedParameters,
        totals: totalofColumns ? totalofColumns.split('~') : [], pagePath: pagePath, decimals: decimalFormat ? decimalFormat.split('~') : [],
        showMenu: showContextMenu, readOnly: readOnly, canInsert: canInsertRow, completeRow: sendCompleteRow,
        firstCapital: isFirstCharCapital, b64: sendB64QueryString };
}

function setGridVariables2(sT, gridId, sTFreeze, rHT, cellTextId, cellTextFreezeId, txtAreaFreeze, txtArea, hddnText,
    freezeTotal, total, hddnAmount, hddnNumber, hddnDate) {
    var g = coGridNew || {};
    g.id = gridId; g.sT = sT; g.sTFreeze = sTFreeze; g.rHT = rHT; g.cellText = cellTextId; g.cellTextFreeze = cellTextFreezeId;
    g.txtArea = txtArea; g.txtAreaFreeze = txtAreaFreeze; g.hddnText = hddnText; g.freezeTotal = freezeTotal; g.total = total;
    g.amount = hddnAmount; g.number = hddnNumber; g.date = hddnDate;
    coGrids[gridId] = g; focusonControl = gridId;
    cellText = coEl(cellTextId); cellTextFreeze = coEl(cellTextFreezeId);
    [cellText, cellTextFreeze].forEach(function (p) { if (p) p.style.visibility = 'hidden'; });
    [txtArea, txtAreaFreeze].forEach(function (id) {
        var t = coEl(id);
        if (t && !t.coHooked) { t.coHooked = true; t.addEventListener('blur', function () { if (coGridEdit && !coGridEdit.list && coTa() == t) coGridCommit(); }); }
    });
}

function setGridVariables3(showRowNumberHeading, freezeColumn, freezeColumnWidth, unfreezeColumnWidth, freezePct, unfreezePct,
    rH, sheet, sheetFreeze, spreadSheet, panelHead, totalPanel, tblHeadFreeze, tblHead) {
    var g = coGrids[focusonControl];
    g.freezeColumn = freezeColumn; g.rH = rH; g.sheet = sheet; g.sheetFreeze = sheetFreeze; g.panelHead = panelHead; g.totalPanel = totalPanel;
}

// --- Where a cell stands: its grid, table, row, column.
function coGridOf(el) {
    for (var n = coEl(el); n; n = n.parentNode) if (n.id && coGrids[n.id]) return coGrids[n.id];
    return null;
}
function coCellOf(el) {
    for (var n = el; n && n.tagName != 'TABLE'; n = n.parentNode) if (n.tagName == 'TD') {
        var t = n.parentNode.parentNode.parentNode, g = coGridOf(n);
        if (g && (t.id == g.sT || t.id == g.sTFreeze)) return n;
    }
    return null;
}
function coFrozen(g, td) { return td.parentNode.parentNode.parentNode.id == g.sTFreeze; }
function coColNo(g, td) { return td.cellIndex + 1 + (coFrozen(g, td) ? 0 : g.freezeColumn); }
function coHas(list, n) { return ('~' + (coEl(list) ? coEl(list).value : '') + '~').indexOf('~' + n + '~') >= 0; }
function coColId(td) {
    if (td.getAttribute('ColId') != null) return td.getAttribute('ColId');
    var first = td.parentNode.parentNode.rows[0].cells[td.cellIndex];
    return first ? first.getAttribute('ColId') || '' : '';
}
function coRowId(td) {
    var v = td.getAttribute('RowId');
    return v != null ? v : td.parentNode.getAttribute('RowId') || '';
}
// The cells of the cell's row in both tables (frozen ones first).
function coRowCells(g, td) {
    var i = td.parentNode.rowIndex, cells = [];
    [g.sTFreeze, g.sT].forEach(function (id) {
        var t = coEl(id);
        if (t && t.rows[i]) cells = cells.concat(Array.prototype.slice.call(t.rows[i].cells));
    });
    return cells;
}
function coText(td) {
    var c = td.querySelector('input[type=checkbox]');
    if (c) return c.checked ? 'true' : 'false';
    return td.innerText.replace(/\u00a0/g, ' ').replace(/^\s+|\s+$/g, '');
}
function coRaw(g, td) {
    var n = coColNo(g, td), v = coText(td);
    return coHas(g.amount, n) || coHas(g.number, n) ? v.replace(/,/g, '') : v;
}

// The page's hooks for the event on the cell (callon: events, callfun: code, both ~-joined), with GridCurrTD the cell.
function coRunHooks(td, ev) {
    var on = (td.getAttribute('callon') || '').split('~'), fn = (td.getAttribute('callfun') || '').split('~'), ok = true;
    GridCurrTD = td;
    for (var i = 0; i < on.length; i++)
        if (on[i].toLowerCase().replace(/^on/, '') == ev && fn[i]) {
            // a hook that fails is reported (as an uncaught error) without stopping the grid's own work
            try { ok = eval(fn[i]) !== false && ok; } catch (ex) { setTimeout(function () { throw ex; }); }
        }
    return ok;
}

// --- Values as the cells show them: dates dd-Mon-yyyy, amounts grouped as the server groups them.
var coMonths = ['Jan', 'Feb', 'Mar', 'Apr', 'May', 'Jun', 'Jul', 'Aug', 'Sep', 'Oct', 'Nov', 'Dec'];
function coDate(v) {
    var m = /^(\d{1,2})[\/\-\.](\d{1,2}|[A-Za-z]{3})[\/\-\.](\d{2}|\d{4})$/.exec(v) || /^(\d{2})(\d{2})(\d{4})$/.exec(v);
    if (!m) return null;
    var d = +m[1], mo = isNaN(m[2]) ? coMonths.map(function (x) { return x.toLowerCase(); }).indexOf(m[2].toLowerCase()) + 1 : +m[2];
    var y = +m[3] + (m[3].length == 2 ? 2000 : 0), t = new Date(y, mo - 1, d);
    if (mo < 1 || t.getMonth() != mo - 1 || t.getDate() != d) return null;
    return ('0' + d).slice(-2) + '-' + coMonths[mo - 1] + '-' + y;
}
function coAmount(v, dec, group) {
    var n = parseFloat(v.replace(/,/g, ''));
    if (isNaN(n)) return null;
    var s = Math.abs(n).toFixed(dec > 0 ? dec : 0).split('.'), i = s[0];
    if (group && i.length > 3) i = i.slice(0, -3).replace(/\B(?=(\d{2})+(?!\d))/g, ',') + ',' + i.slice(-3);
    return (n < 0 ? '-' : '') + i + (s[1] ? '.' + s[1] : '');
}

// --- Editing: a cell clicked takes the grid's text area (or its list or combo) over it.
function coEditor(g, td) {
    var n = coColNo(g, td), id = coEl(g.id).querySelector('[id$="_lstBoxFreeze' + n + '"],[id$="_lstBox' + n + '"],[id$="_comboboxFreeze' + n + '"],[id$="_combobox' + n + '"]');
    return id;
}
function coPlace(el, td) {
    var p = el.offsetParent || document.body, r = td.getBoundingClientRect(), pr = p.getBoundingClientRect();
    el.style.position = 'absolute';
    el.style.left = (r.left - pr.left + p.scrollLeft) + 'px';
    el.style.top = (r.top - pr.top + p.scrollTop) + 'px';
}
function coGridSelect(td) {
    var g = coGridOf(td);
    if (GridCurrTD && GridCurrTD != td) GridCurrTD.classList.remove('coGridCurr');
    focusonControl = g.id; GridCurrTD = td; td.classList.add('coGridCurr');
    coRunHooks(td, 'focus');
    return g;
}
function coGridEditCell(td) {
    coGridCommit();
    var g = coGridSelect(td);
    if (g.readOnly || td.getAttribute('CellReadOnly') == 'true' || GridCurrTD != td) return;
    var list = coEditor(g, td), panel = coEl(coFrozen(g, td) ? g.cellTextFreeze : g.cellText);
    coGridEdit = { g: g, td: td, old: coText(td), list: list };
    if (list) {
        // a list: Enter or a click takes the item, Escape leaves the cell as it was, the arrows move in it; a combo
        // has the same through its own key and change events (setCmbonKeyDown, setCmbOnChange)
        if (list.id.indexOf('combobox') < 0) list.onkeydown = function (ev) { return setCmbonKeyDown(list); };
        if (!list.coHooked) { list.coHooked = true; list.addEventListener('blur', function () { if (coGridEdit && coGridEdit.list == list) coGridCommit(); }); }
        coListKey = false;
        list.parentNode.style.display = 'block';
        list.style.display = 'block';
        for (var i = 0; i < list.options.length; i++) if (list.options[i].text == coGridEdit.old) list.selectedIndex = i;
        coPlace(list, td);
        list.style.top = (parseInt(list.style.top, 10) + td.offsetHeight) + 'px';
        list.focus();
        return;
    }
    var ta = coEl(coFrozen(g, td) ? g.txtAreaFreeze : g.txtArea);
    panel.style.visibility = 'visible';
    coPlace(panel, td);
    ta.style.width = (td.offsetWidth - 4) + 'px';
    ta.style.height = (td.offsetHeight - 4) + 'px';
    ta.value = coGridEdit.old;
    ta.focus();
    ta.select();
}
// The text (or the list's item) goes into the cell; changed, the cell is sent to the page.
function coGridCommit(cancel) {
    var e = coGridEdit;
    if (!e) return;
    coGridEdit = null;
    var g = e.g, td = e.td, n = coColNo(g, td), v, listId = null;
    if (e.list) {
        e.list.style.display = e.list.parentNode.style.display = 'none';
        if (e.list.selectedIndex < 0 || cancel) return;
        v = e.list.options[e.list.selectedIndex].text; listId = e.list.options[e.list.selectedIndex].value;
    } else {
        var panel = coEl(coFrozen(g, td) ? g.cellTextFreeze : g.cellText);
        panel.style.visibility = 'hidden';
        if (cancel) return;
        v = coEl(coFrozen(g, td) ? g.txtAreaFreeze : g.txtArea).value.replace(/^\s+|\s+$/g, '');
    }
    if (v != '' && coHas(g.date, n)) {
        var d = coDate(v);
        if (d == null) { alert('Invalid Date: ' + v); return; }
        v = d;
    } else if (v != '' && (coHas(g.amount, n) || coHas(g.number, n))) {
        var a = coAmount(v, +(g.decimals[n - 1] || 0), coHas(g.amount, n));
        if (a == null) { alert('Invalid Number: ' + v); return; }
        v = a;
    } else if (g.firstCapital && v) v = v.charAt(0).toUpperCase() + v.slice(1);
    if (listId != null) td.setAttribute('ListId', listId);
    if (v != e.old) td.innerText = v == '' ? '\u00a0' : v;
    // a blur hook that answers false refuses the value: the cell is left as it was, nothing sent
    if (!coRunHooks(td, 'blur')) { td.innerText = e.old == '' ? '\u00a0' : e.old; return; }
    if (coText(td) != e.old) { coGridTotals(g); coGridSave(g, td, '&cellValue=' + encodeURIComponent(listId != null ? listId : '-1')); }
}

// The cell (and with SendCompleteRow its row) to the grid's page.
function coGridSave(g, td, extra) {
    if (!g.pagePath) return;
    var n = coColNo(g, td), enc = function (v) { return encodeURIComponent(g.b64 ? 'B64' + btoa(unescape(encodeURIComponent(v))) : v); };
    var q = 'ActionType=UPDATE&ColId=' + encodeURIComponent(coColId(td)) + '&CellText=' + enc(coRaw(g, td)) + '&RowId=' + encodeURIComponent(coRowId(td)) +
        '&RowIndex=' + td.parentNode.rowIndex + '&ColIndex=' + (n - 1) +
        '&DataType=' + (coHas(g.amount, n) || coHas(g.number, n) ? 'NUMBER' : coHas(g.date, n) ? 'DATE' : 'TEXT') + (extra || '');
    // the row's other cells: the cell edited goes once, as ColId/CellText, which the pages add to the row under its column
    if (g.completeRow) coRowCells(g, td).forEach(function (c) {
        var id = coColId(c);
        if (c != td && id && id != 'ColId' && id != 'CellText') q += '&' + encodeURIComponent(id) + '=' + enc(coRaw(g, c));
    });
    coGridSend(g, q, function (p) {
        // a new row takes the id answered; a page that answers the cell's own text (a row's number) names the row by it
        var named = p.length == 1 && p[0] != '' && p[0] == coRaw(g, td);
        if (named || coRowId(td) == '' && p[0] != '' && p[1] == 'true') coRowCells(g, td).forEach(function (c) { c.setAttribute('RowId', p[0]); });
    });
}
function coGridSend(g, q, done) {
    if (g.fixed) q += '&' + g.fixed;
    if (g.paramName) q += '&' + encodeURIComponent(g.paramName) + '=' + encodeURIComponent(g.paramID);
    // one at a time and waited for, so that a row's next cell goes with the id its first one was given
    var x = new XMLHttpRequest();
    x.open('GET', g.pagePath + (g.pagePath.indexOf('?') < 0 ? '?' : '&') + q, false);
    x.send();
    var p = x.responseText.split('~');
    if (x.status != 200) alert('Not saved: ' + x.status + ' ' + x.statusText);
    else if (p[1] == 'false' && p[2]) alert(p[2]);
    else if (done) done(p);
}

// The totals' row: each column of TotalofColumns summed (rows marked Exclude left out).
function coGridTotals(g) {
    g.totals.forEach(function (c) {
        c = +c;
        var frozen = c <= g.freezeColumn, t = coEl(frozen ? g.sTFreeze : g.sT), tt = coEl(frozen ? g.freezeTotal : g.total), k = frozen ? c - 1 : c - 1 - g.freezeColumn, s = 0;
        if (!t || !tt || !tt.rows[0] || !tt.rows[0].cells[k]) return;
        for (var i = 0; i < t.rows.length; i++) {
            var td = t.rows[i].cells[k];
            if (td && td.getAttribute('Exclude') != 'true') s += parseFloat(coText(td).replace(/,/g, '')) || 0;
        }
        tt.rows[0].cells[k].innerText = coAmount(String(s), +(g.decimals[c - 1] || 0), true);
    });
}

// --- The events co_grid's markup names.
function bodyClick(e, amt, num, dt) {
    var t = e.target || e.srcElement, td = coCellOf(t);
    if (!td || e.button == 2) return true;
    if (/^(INPUT|BUTTON|A|TEXTAREA|SELECT)$/.test(t.tagName)) { if (t.tagName != 'TEXTAREA' && t.tagName != 'SELECT') { coGridCommit(); coGridSelect(td); } return true; }
    coGridEditCell(td);
    return false;
}
function selectCell(e, amt, num, dt) {
    var td = coCellOf(e.target || e.srcElement);
    if (td && td != (coGridEdit && coGridEdit.td)) coGridEditCell(td);
    return false;
}
// A check box of the grid ticked: its state to the page (CheckBox), unless the cell is read-only.
function GridSetChkBox(e, el, amt, num, dt) {
    var td = coCellOf(el), g = td && coGridOf(td), c = el.tagName == 'INPUT' ? el : el.querySelector('input');
    if (!td || !c) return true;
    if (g.readOnly || td.getAttribute('CellReadOnly') == 'true' && c.disabled) return false;
    GridCurrTD = td;
    coRunHooks(td, 'click');
    if (g.canCalc !== false) coGridTotals(g);
    coGridSave(g, td, '&CheckBox=' + (c.checked ? 'true' : 'false'));
    return true;
}
// A button of the grid: the page's hooks for its click.
function GridSetBtnEvent(e, el, amt, num, dt) {
    var td = coCellOf(el);
    if (td && !el.disabled) coRunHooks(td, 'click');
    return false;
}
// Keys in the text area: Enter, Tab and the up and down arrows take the text and move on; Escape leaves the cell as it was.
function setByArrow() {
    var e = window.event, k = e ? e.keyCode : 0, ed = coGridEdit;
    if (!ed) return true;
    if (!coRunHooks(ed.td, 'keydown')) return false;
    if (k == 27) { coGridCommit(true); return false; }
    if (k != 13 && k != 9 && k != 38 && k != 40) return true;
    var td = ed.td, row = td.parentNode, t = row.parentNode, next = null;
    coGridCommit();
    if (k == 38 && row.rowIndex > 0) next = t.rows[row.rowIndex - 1].cells[td.cellIndex];
    else if (k == 40 || k == 13) next = t.rows[row.rowIndex + 1] ? t.rows[row.rowIndex + 1].cells[td.cellIndex] : null;
    else if (k == 9) next = e.shiftKey ? td.previousElementSibling : td.nextElementSibling;
    if (!next && (k == 40 || k == 13) && ed.g.canInsert && !ed.g.readOnly) next = coGridInsertRow(ed.g, td, true).cells[td.cellIndex];
    if (next) coGridEditCell(next);
    return false;
}
function selectText() { if (coGridEdit) coRunHooks(coGridEdit.td, 'keyup'); }
function setControl(ta) { }
function txtAreaClickDown() { return true; }
function txtAreaClickUp() { return true; }
function cellBtnClick() { }
// Keys on the sheet outside the text area: the arrows move the cell chosen, Enter or F2 edits it.
function cellKeyDown(e, amt, num, dt) {
    var t = e.target || e.srcElement, td = GridCurrTD;
    if (coGridEdit || !td || /^(TEXTAREA|SELECT|INPUT)$/.test(t.tagName)) return true;
    var k = e.keyCode, row = td.parentNode, tb = row.parentNode, next = null;
    if (k == 13 || k == 113) { coGridEditCell(td); return false; }
    if (k == 38 && row.rowIndex > 0) next = tb.rows[row.rowIndex - 1].cells[td.cellIndex];
    if (k == 40 && tb.rows[row.rowIndex + 1]) next = tb.rows[row.rowIndex + 1].cells[td.cellIndex];
    if (k == 37) next = td.previousElementSibling;
    if (k == 39) next = td.nextElementSibling;
    if (next) { coGridSelect(next); return false; }
    return true;
}
function GridcellKeyUp(e, amt, num, dt) { return true; }
// The list of a list column: an item chosen (a change, a double click) goes into the cell.
var coListKey = false;
function setByMouse() { if (coListKey) coListKey = false; else coGridCommit(); }
function setVisibility(b) { coGridCommit(); }
function list_Select() { }
function list_deSelect() { }
// The combo of a combo column: Enter or a change takes the item, Escape leaves the cell as it was.
function setCmbonKeyUp(c) { }
function setCmbonKeyDown(c, amt, num, dt) {
    var k = window.event ? window.event.keyCode : 0;
    if (k == 13 || k == 9) { coGridCommit(); return false; }
    if (k == 27) { coGridCommit(true); return false; }
    coListKey = true;
    return true;
}
function setCmbOnChange(c) { setByMouse(); }
function setCmbOnClick(c) { }
// The sheet scrolled: its headings, row numbers, frozen columns and totals follow.
function scrollSheet(e, el, rH, sheetFreeze, sheet, panelHead, totalPanel) {
    [rH, sheetFreeze, sheet].forEach(function (id) { if (coEl(id) && coEl(id) != el) coEl(id).scrollTop = el.scrollTop; });
    if (coEl(sheet) == el) [panelHead, totalPanel].forEach(function (id) { if (coEl(id)) coEl(id).scrollLeft = el.scrollLeft; });
}

// --- The context menu of a row: insert a row after it, delete it (with the page's hooks around each).
function contextmenu(el, e) {
    var td = coCellOf(e.target || e.srcElement), g = td && coGridOf(td);
    if (!g || !g.showMenu || g.readOnly || td.getAttribute('showContextMenu') == 'false') return true;
    coGridCommit();
    var m = document.getElementById('coGridMenu') || document.body.appendChild(document.createElement('div'));
    m.id = 'coGridMenu'; m.className = 'coGridMenu'; m.innerHTML = '';
    var item = function (caption, act) {
        var d = m.appendChild(document.createElement('div'));
        d.innerText = caption;
        d.onclick = function () { m.style.display = 'none'; act(); };
    };
    if (g.canInsert) item('Insert Row', function () { coGridInsertRow(g, td, false); });
    item('Delete Row', function () { coGridDeleteRow(g, td); });
    item('Cancel', function () { });
    m.style.left = e.pageX + 'px'; m.style.top = e.pageY + 'px'; m.style.display = 'block';
    // a click anywhere else closes it
    setTimeout(function () { document.addEventListener('click', function h() { m.style.display = 'none'; document.removeEventListener('click', h); }); });
    return false;
}
// The table that carries the row hooks (the frozen one when there are frozen columns).
function coHookTable(g) { return coEl(g.freezeColumn > 0 ? g.sTFreeze : g.sT); }
function coGridInsertRow(g, td, atEnd) {
    var ht = coHookTable(g), i = atEnd ? td.parentNode.parentNode.rows.length : td.parentNode.rowIndex + 1, made = null;
    GridCurrTD = td;
    if (ht && ht.getAttribute('callfunonBeforeInsert') && eval(ht.getAttribute('callfunonBeforeInsert')) === false) return td.parentNode;
    [g.sTFreeze, g.sT, g.rHT].forEach(function (id) {
        var t = coEl(id);
        if (!t || !t.rows.length) return;
        var src = t.rows[Math.min(i, t.rows.length) - 1], r = src.cloneNode(true);
        r.removeAttribute('RowId');
        Array.prototype.forEach.call(r.cells, function (c) {
            c.removeAttribute('RowId'); c.removeAttribute('ListId'); c.classList.remove('coGridCurr');
            var chk = c.querySelector('input[type=checkbox]');
            if (chk) chk.checked = false; else if (!c.querySelector('button,a')) c.innerText = '\u00a0';
            if (id == g.rHT) c.innerText = t.rows.length + 1;
        });
        src.parentNode.insertBefore(r, src.nextSibling);
        if (id == td.parentNode.parentNode.parentNode.id) made = r;
    });
    GridCurrTD = made ? made.cells[td.cellIndex] : td;
    if (ht && ht.getAttribute('callfunonAfterInsert')) eval(ht.getAttribute('callfunonAfterInsert'));
    return made || td.parentNode;
}
function coGridDeleteRow(g, td) {
    var ht = coHookTable(g), i = td.parentNode.rowIndex;
    GridCurrTD = td;
    if (ht && ht.getAttribute('callfunonDeleting') && eval(ht.getAttribute('callfunonDeleting')) === false) return;
    if (!confirm('Delete this row?')) return;
    var q = 'ActionType=DELETE&RowId=' + encodeURIComponent(coRowId(td)) + '&RowIndex=' + i + '&ColId=' + encodeURIComponent(coColId(td)) + '&CellText=';
    coGridSend(g, q, null);
    [g.sTFreeze, g.sT, g.rHT].forEach(function (id) { var t = coEl(id); if (t && t.rows[i]) t.deleteRow(i); });
    GridCurrTD = null;
    coGridTotals(g);
    if (ht && ht.getAttribute('callfunonDeleted')) eval(ht.getAttribute('callfunonDeleted'));
}

// --- The checks co_grid's setCellsAttribute sets on cells (ValidationType), on the text area being edited.
function coTa() { return coGridEdit ? coEl(coFrozen(coGridEdit.g, coGridEdit.td) ? coGridEdit.g.txtAreaFreeze : coGridEdit.g.txtArea) : null; }
function ValidFormat(id, fmt) {
    var e = window.event, ta = coTa();
    if (!e || e.type != 'keydown' || !e.key || e.key.length != 1 || e.ctrlKey || !ta) return true;
    var f = fmt.charAt(ta.selectionStart);
    return f == '9' ? /[0-9]/.test(e.key) : f == 'X' ? /[A-Za-z]/.test(e.key) : f == 'A' ? /[A-Za-z0-9]/.test(e.key) : false;
}
function UpperCase(id) { var ta = coTa(); if (ta) ta.value = ta.value.toUpperCase(); }
function txtlen(n) { var ta = coTa(); if (ta && ta.value.length > n) ta.value = ta.value.substr(0, n); }
function chklen(n) {
    var v = coText(GridCurrTD);
    if (v != '' && v.length != n) { alert('It must be ' + n + ' characters long: ' + v); GridCurrTD.innerText = '\u00a0'; }
}
function coCheck(re, what) {
    var v = coText(GridCurrTD);
    if (v != '' && !re.test(v)) { alert('Invalid ' + what + ': ' + v); GridCurrTD.innerText = '\u00a0'; }
}
function GrdValidateName() { coCheck(/^[A-Za-z .]+$/, 'Name'); }
function GrdValidateEmail() { coCheck(/^[^@\s]+@[^@\s]+\.[^@\s]+$/, 'E-mail'); }
function GrdvalidatePIN() { coCheck(/^[1-9][0-9]{5}$/, 'PIN'); }
