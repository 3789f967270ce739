// The client functions the billing pages' code-behind names (startup scripts, onclick/onblur attributes, the hidden fields
// only a script sets, the calls only a script makes), in their plainest working form. Included by Default, FrmFirstScreen,
// FrmCompany, FrmBill, FrmReceipt_new, FrmOpeningBalance, the search, pending and format pages, the group bill pages,
// the group receipt page and the range prints.
function byId(id) { return document.getElementById(id); }
function num(e) { return parseFloat(e.value) || 0; }

// A grid's row clicked is marked, and its number goes to HdnRowNumber (the bill page's line delete reads it from 1, the
// pages that call SelectRow(row, 0) from 0). Billing's first page: the ribbon call (this page stands alone: no ribbon frame
// to set), a row click puts the company's id in Hddnselect, which OK, Modify and Delete read; Modify and OK need a company chosen.
function SelectRow(row, base) {
    var rows = row.parentNode.rows, h = byId('HdnRowNumber');
    for (var i = 0; i < rows.length; i++) rows[i].style.backgroundColor = '';
    row.style.backgroundColor = '#c0d8f0';
    if (h && row.rowIndex > 0) h.value = row.rowIndex - (base === 0 ? 1 : 0);
}
function setMouseOverColor(row) { row.style.color = '#0000c0'; }
function setMouseOutColor(row) { row.style.color = ''; }
function set_ribbon() { }
// (The format pages' rows hold no box: their last cell is the format's 'id~default'.) The return-pending lists: a row
// clicked puts its party's code in Hddnselect, which the open (a double click) reads.
function SelectRowforCompanyNew(row) {
    var i = row.getElementsByTagName('input')[0];
    SelectRow(row);
    byId('Hddnselect').value = i ? i.value : row.cells[row.cells.length - 1].innerText.trim();
}
var SelectRowforCompanyNewBillFormat = SelectRowforCompanyNew;
function SelectRowforCompany(row) { SelectRow(row); byId('Hddnselect').value = row.cells[0].innerText.trim(); }
// The pending lists' search box: the rows whose code (or, with 'Name' chosen, party name) begins with what is typed.
function Searching(box, grid, by) {
    var col = by.querySelectorAll('input')[1].checked ? 2 : 0, v = box.value.trim().toLowerCase();
    for (var i = 1; i < grid.rows.length; i++) grid.rows[i].style.display = grid.rows[i].cells[col].innerText.trim().toLowerCase().indexOf(v) == 0 ? '' : 'none';
    return true;
}
function checkentry(h) { if (h.value == '') { alert('Select a company.'); return false; } return true; }
var checkentry_OK = checkentry;
// The format pages: Add and Modify need a format chosen; the product's own formats (default 1) are not modified.
function Check_lstformat(h) { if (h.value == '') { alert('Select a format.'); return false; } return true; }
function CheckIsDefault(h) {
    if (!Check_lstformat(h)) return false;
    if (h.value.split('~')[1] == '1') { alert("Default Templete Can't be Modified"); return false; }
    return true;
}
// The first screen's Tally button: the period of the export on the date range page. Its next-year button carries the
// parties set aside in the chosen year ('2024-2025') into the next (FrmBlank.aspx, FormName=ActDeact).
function ShowDateRange(rid) { window.open('frmDateRange.aspx?RID=' + rid); return false; }
function TransfetToNextyear(cmb) {
    var y = parseInt(cmb.value, 10), next = (y + 1) + '-' + (y + 2);
    if (!confirm('Carry the parties set aside in ' + cmb.value + ' into ' + next + '?')) return false;
    var x = new XMLHttpRequest();
    x.open('GET', 'FrmBlank.aspx?FormName=ActDeact&nextyear=1&assyear=' + cmb.value + '&assyear2=' + next, false);
    x.send();
    alert(x.responseText.indexOf('true') == 0 ? 'Parties carried into ' + next + '.' : 'Not carried.');
    return false;
}

// The company page's Save needs the company's name; Enter in a grid's last row adds a row (the company's cost centres,
// the bill's lines) through the page's add button. The service-tax tick opens the company's rate boxes.
function ValidateSaveData(name, grid) { if (name.value.trim() == '') { alert('Enter the company name.'); return false; } return true; }
function EnabledStaxComp(chk, rate, ed, he, sw, kk) { [rate, ed, he, sw, kk].forEach(function (e) { e.disabled = !chk.checked; }); }
// An input field's tick opens its caption and its caption list's button.
function EnabledInputfld(chk, caption, btn) { caption.disabled = btn.disabled = !chk.checked; }
// The company's PAN: letters and digits typed, ten at most; on leaving, five letters, four digits and a letter.
function IsValidPan(t) {
    var k = event.keyCode;
    return k < 48 || (k > 111 && k < 124) || ((k < 58 || (k > 64 && k < 91)) && t.value.length < 10) || t.selectionStart != t.selectionEnd;
}
function CheckPan(t) {
    t.value = t.value.trim().toUpperCase();
    if (t.value == '' || /^[A-Z]{5}[0-9]{4}[A-Z]$/.test(t.value)) return true;
    alert('Invalid PAN.'); return false;
}
// A GSTIN as 002's clsComman.IsvalidGstin takes it: 15 characters, digits at 1-2, 8-11 and 13, none at 3-7 and 12.
function Checkgstin(t) {
    var v = t.value.trim();
    if (v == '' || /^[0-9]{2}[^0-9]{5}[0-9]{4}[^0-9][0-9]..$/.test(v)) return true;
    alert('Invalid GSTIN.'); return false;
}
function AddNewGridRowForBill(btn) { if (event.keyCode == 13) { btn.click(); return false; } return true; }

// The party's code on the bill and receipt pages: a changed code is checked by FrmBlank.aspx (Type=Party) before the page's
// fill button posts; an emptied code clears the party.
function IsCodeNoValueChange(t) { return t.value != (t.getAttribute('PreviousValue') || ''); }
function validcode(form, code, btn) {
    var x = new XMLHttpRequest();
    x.open('GET', 'FrmBlank.aspx?Type=Party&FormName=' + form + '&RStr=' + encodeURIComponent(code.value), false);
    x.send();
    if (x.responseText.indexOf('false~false') == 0) { alert('Client Code Not Found'); return false; }
    return true;
}
// The receipt date: a changed date with a party chosen lists the party's bills due at it again (the fill button posts).
var IsRecDateValueChange = IsCodeNoValueChange;
function FillPartyInfoReceipt(form, field, column, year) { return column == 'Receipt_Date' && byId('TxtCodeNo').value.trim() != ''; }
// A date typed dd/mm/yyyy (the opening balance's date; the bill's below): its Date, or null when it is no date.
function parseDmy(v) {
    var m = /^(\d{1,2})[\/.-](\d{1,2})[\/.-](\d{4})$/.exec(v.trim()), d = m && new Date(m[3], m[2] - 1, m[1]);
    return d && d.getDate() == m[1] ? d : null;
}
function chkDate(t) { if (t.value.trim() == '' || parseDmy(t.value)) return true; alert('Enter the date as dd/mm/yyyy.'); t.value = ''; return false; }
// The bill's date and number (bill pages; FrmBlank.aspx answers): the date in the accounting year ('2024-2025': 1 April
// to 31 March), then the server's 'later bill~after today' (Type=Bill_Date; the later bill only with automatic numbers);
// a number typed by hand that the year already has is refused (Type=Bill_No).
function FillPartyInfo(form, field, column, year) {
    var v = field.value.trim(), q = v, d;
    if (v == '') return true;
    if (column.indexOf('_Date') > 0) {
        d = parseDmy(v);
        if (!d) { alert('Enter the date as dd/mm/yyyy.'); return false; }
        if (year && (d < new Date(year.substring(0, 4), 3, 1) || d > new Date(year.substring(5, 9), 2, 31))) {
            alert('The date is not in the accounting year ' + year + '.'); return false;
        }
        q = d.getFullYear() + '-' + ('0' + (d.getMonth() + 1)).slice(-2) + '-' + ('0' + d.getDate()).slice(-2);
    }
    var x = new XMLHttpRequest();
    x.open('GET', 'FrmBlank.aspx?Type=' + column + '&FormName=' + form + '&RStr=' + encodeURIComponent(q), false);
    x.send();
    var r = x.responseText.split(/[~<\s]/);
    if (column.indexOf('_No') > 0) {
        if (r[0] == 'true') { alert(form + ' No. ' + v + ' already exists.'); field.value = ''; return false; }
        return true;
    }
    if (r[0] == 'true') alert('A ' + form.toLowerCase() + ' of a later date already has a number.');
    if (r[1] == 'true') alert('The date is after today.');
    return true;
}
function BlankBillReceipt(form) { byId('TxtPartyName').value = ''; byId('TxtAddress').value = ''; byId('HdnCodeNo').value = ''; }

// The bill page's totals: the grid's amounts (column 4; the tax box beside each marks it taxable), the taxes at the rates
// in their boxes (GST: SGST and CGST, or IGST when HdnIGST is 1; before GST the service tax and its cesses), rounded when
// the company rounds them; the server reads whole rupees for the total and grand total.
function GridColumnTotalNew() {
    var g = byId('Grid'), total = 0, taxable = 0;
    for (var i = 1; i < g.rows.length; i++) {
        var c = g.rows[i].cells, a = num(c[4].getElementsByTagName('input')[0]);
        total += a;
        if (c[5].getElementsByTagName('input')[0].checked) taxable += a;
    }
    var round = /^(true|1)$/i.test(byId('HdnStaxRounded').value);
    var tax = function (id) { var t = taxable * num(byId(id)) / 100; return round ? Math.round(t) : Math.round(t * 100) / 100; };
    var gst = byId('Hdngstapplicable').value != '0', igst = byId('HdnIGST').value == '1';
    var s = tax('TxtSTaxRate'), c = tax('TxtSWcessRate'), k = tax('TxtKKcessRate'), e = gst ? 0 : tax('TxtEdcessRate'), h = gst ? 0 : tax('TxtHECsRate');
    if (gst && igst) s = c = 0;
    if (gst && !igst) k = 0;
    byId('TxtTotal').value = Math.round(total);
    byId('TxtSTaxAmt').value = s; byId('TxtSWcessAmt').value = c; byId('TxtKKcessAmt').value = k; byId('TxtEdcessAmt').value = e; byId('TxtHECsAmt').value = h;
    byId('TxtGrandTotal').value = Math.round(total + s + c + k + e + h);
}
var GridColumnTotalGst = GridColumnTotalNew, GridColumnTotal = GridColumnTotalNew, CalcGrandTotal = GridColumnTotalNew, CalcGrandTotalGST = GridColumnTotalNew;
// After the party is filled: 0 SGST and CGST (same state), 1 and 3 IGST (another state, SEZ), 2 before GST (all boxes).
function ondisplayCGSTIGST(n) {
    byId('HdnIGST').value = n == 1 || n == 3 ? '1' : '0';
    ['TxtSTaxRate', 'TxtSTaxAmt', 'TxtSWcessRate', 'TxtSWcessAmt'].forEach(function (id) { byId(id).style.display = n == 1 || n == 3 ? 'none' : ''; });
    ['TxtKKcessRate', 'TxtKKcessAmt'].forEach(function (id) { byId(id).style.display = n == 0 ? 'none' : ''; });
    GridColumnTotalNew();
}
function ondisplaySEZ(n) { byId('Chksez').disabled = n != 1; }
// The place of supply changed (or the SEZ tick): as the party's fill decides it, the company's state gives SGST and CGST
// (IGST for an SEZ), another state IGST.
function set_cgstinplaceofsupp() {
    if (byId('Hdngstapplicable').value != '1') return true;
    var s = byId('DrpDwnState'), st = s.selectedIndex < 0 ? '' : s.options[s.selectedIndex].text.trim().toLowerCase();
    if (st == '') ondisplayCGSTIGST(0);
    else if (st == byId('HdnCompanyState').value.trim().toLowerCase()) {
        ondisplayCGSTIGST(byId('Hdnissez').value.trim() == '1' || byId('Chksez').checked ? 3 : 0);
        ondisplaySEZ(1);
    } else { ondisplayCGSTIGST(1); ondisplaySEZ(0); }
    return true;
}
// The bill's tax tick: the rate boxes take the company's rates (GST: 9, 9 and 18, as the page's load gives them) or 0,
// then the totals follow.
function setRates(chk, pairs) {
    pairs.forEach(function (p) { p[0].disabled = false; p[0].readOnly = !chk.checked; p[0].value = chk.checked ? p[1] : 0; });
    GridColumnTotalNew();
}
function EnabledStax(chk, total, s, sa, sw, swa, kk, kka, ed, eda, he, hea, grand, hs, hed, hhe, round, hsw, hkk) {
    setRates(chk, [[s, hs.value], [sw, hsw.value], [kk, hkk.value], [ed, hed.value], [he, hhe.value]]);
}
function EnabledStaxGST(chk, total, s, sa, sw, swa, kk) { setRates(chk, [[s, 9], [sw, 9], [kk, 18]]); }
// The import button: the particulars of the party's last bill of the year before (FrmBlank.aspx, FormName=Billimport) go
// into the grid's empty lines.
function importItemFromPbill(code, grid, year) {
    var x = new XMLHttpRequest();
    x.open('GET', 'FrmBlank.aspx?FormName=Billimport&RStr=' + encodeURIComponent(byId('HdnCodeNo').value || code.value) + '&assyear=' + year, false);
    x.send();
    var items = x.responseText.split('<')[0].trim(), boxes = grid.querySelectorAll('input[id*=TxtParticular]');
    if (items == '') { alert('No bill of the year before.'); return false; }
    items.split('~').forEach(function (p) {
        for (var i = 0; i < boxes.length; i++) if (boxes[i].value.trim() == '') { boxes[i].value = p; break; }
    });
    return false;
}
// The LUT tick opens the LUT number.
function set_lutno() { var t = byId('txtlutno'); t.disabled = !byId('chkLUT').checked; if (t.disabled) t.value = ''; return true; }
// A line's service code box focused: the year of the line's particular, where it is one of the user's standard narrations
// (the list's options, or on the group bill pages its rows: particular, year), goes to the year list (the line's; the
// group bill page's), whose option has that year as its value or text.
function SetAssYear(lst, ddl, box) {
    var p = box.parentNode.parentNode.querySelector('input[id*=TxtParticular]').value.trim(), y = '';
    var items = lst.options ? [].map.call(lst.options, function (o) { return [o.text, o.value]; })
        : [].slice.call(lst.rows, 1).map(function (r) { return [r.cells[0].innerText, r.cells[1].innerText]; });
    items.forEach(function (o) { if (o[0].trim() == p && o[1].trim() != '') y = o[1].trim(); });
    for (var i = 0; y && i < ddl.options.length; i++) if (ddl.options[i].value == y || ddl.options[i].text == y) ddl.selectedIndex = i;
}
var SetAssYearGroupBill = SetAssYear;
// The line delete: a line chosen (SelectRow), at least one line left, and no receipt against a saved bill (FrmBlank.aspx
// Type=BillTranDel answers what its receipts settled).
function CheckBillTranDeleteRow(row, grid, bill) {
    if (row.value == '' || row.value > grid.rows.length - 1) { alert('Select the line to delete.'); return false; }
    if (grid.rows.length < 3) { alert('A bill keeps at least one line.'); return false; }
    if (num(bill) > 0) {
        var x = new XMLHttpRequest();
        x.open('GET', 'FrmBlank.aspx?Type=BillTranDel&RStr=' + bill.value, false);
        x.send();
        if (parseFloat(x.responseText) > 0) { alert('A receipt settles this bill: its lines stay.'); return false; }
    }
    return true;
}
// The bill page's buttons: a bill being entered (fields enabled, a party, an amount) is saved first (HdnSave), as the
// handlers read it. What is saved (and Save, which always saves) needs the party's code and a date in the year.
function ValidBill_freecase(btn, code, date, no, grid, save, year, enabled) {
    save.value = enabled.value == '1' && code.value.trim() != '' && num(byId('TxtGrandTotal')) > 0 ? 'true' : 'false';
    if (save.value == 'false' && btn.id != 'BtnSave') return true;
    return ValidParty(code, date, year);
}
function ValidParty(code, date, year) {
    var d = parseDmy(date.value);
    if (code.value.trim() == '') { alert('Enter the party code.'); code.focus(); return false; }
    if (!d) { alert('Enter the date as dd/mm/yyyy.'); date.focus(); return false; }
    if (year && (d < new Date(year.substring(0, 4), 3, 1) || d > new Date(year.substring(5, 9), 2, 31))) {
        alert('The date is not in the accounting year ' + year + '.'); date.focus(); return false;
    }
    return true;
}
var ValidBill = ValidBill_freecase, ValidReceiptClick = ValidBill_freecase;
// Each load: the PDF asked for by BtnPDF (mFlag 0, Reports2.aspx in QryStr) or the party's account, its date range page, asked
// for by the bill page's Account (mFlag 1) is opened. The receipt page asks for its PDF or its date range page (QryStr) by
// CallRequest, for its print (the session's RTF, RTF.aspx) by OpenFilesWordFile.
// (A global function of this name is not the window's load handler: it is added as one.)
function onload() {
    var f = byId('mFlag'), q = byId('QryStr');
    if (f && q && (f.value == '0' || f.value == '1') && q.value != '') CallRequest();
}
window.addEventListener('load', onload);
function CallRequest() { byId('mFlag').value = '-1'; window.open(byId('QryStr').value); }
function OpenFilesWordFile() { window.open('RTF.aspx'); }

// The receipt page: LoadData_Grid(n) adds to each bill due the boxes of what the receipt pays on it (the amounts this
// receipt already holds, RqType=GETDATA); the totals follow them; before a save the rows go to the page (SAVE_GRID_DATA).
function LoadData_Grid(n) {
    var g = byId('GridOutstandingBill');
    if (!g || n == 0) return;
    var x = new XMLHttpRequest();
    x.open('GET', 'FrmReceipt_new.aspx?RqType=GETDATA&Receipt_Id=' + byId('HddnField').value + '&rcount=' + n, false);
    x.send();
    var held = JSON.parse(x.responseText), off = byId('HdnEnableD').value == '0';
    ['Received', 'Discount', 'TDS', 'Certificate'].forEach(function (h) { g.rows[0].insertCell(-1).innerHTML = h; });
    for (var i = 1; i < g.rows.length; i++) {
        var bill = g.rows[i].cells[3].getElementsByTagName('input')[0].value, r = {};
        held.forEach(function (h) { if (h.Bill_Id == bill) r = h; });
        ['R_Amount', 'R_Discount', 'R_Tds', 'Certificate_Rec'].forEach(function (f) {
            var e = document.createElement('input');
            e.id = f + '_' + (i - 1);
            if (f == 'Certificate_Rec') { e.type = 'checkbox'; e.checked = /^(1|true)$/i.test(r[f] || ''); }
            else { e.value = r[f] || ''; e.onblur = AmtAdvanceCheck; }
            e.disabled = off;
            g.rows[i].insertCell(-1).appendChild(e);
        });
    }
    AmtAdvanceCheck();
}
// The loads whose handler does not ask for them (after a save) get the boxes too.
document.addEventListener('DOMContentLoaded', function () { var g = byId('GridOutstandingBill'); if (g && !byId('R_Amount_0')) LoadData_Grid(g.rows.length - 1); });
function AmtAdvanceCheck() {
    var t = [0, 0, 0], f = ['R_Amount', 'R_Discount', 'R_Tds'];
    for (var i = 0; byId('R_Amount_' + i); i++) for (var j = 0; j < 3; j++) t[j] += num(byId(f[j] + '_' + i));
    t[0] += num(byId('TxtAdAmt')); t[1] += num(byId('TxtAdDis')); t[2] += num(byId('TxtAdTds'));
    byId('TxtTotal_Amount').value = Math.round(t[0]); byId('TxtDiscount_Amount').value = Math.round(t[1]); byId('TxtTDS_Amount').value = Math.round(t[2]);
    byId('TxtGrand_Total').value = Math.round(t[0] + t[1] + t[2]);
}
function AmttotCheck(a, b, tot, total) { tot.value = num(a) + num(b); return true; }
// Cash, cheque or both: one of the three.
function ReceiptCashChBoth(cash, cheque, both) { [cash, cheque, both].forEach(function (e) { e.checked = e == event.target; }); }
// The receipt page's buttons (and Save): a receipt being entered is saved first (HdnSave); what is saved takes the grid's
// rows handed over just before.
function ValidReceipt_M(btn, year) {
    var save = byId('HdnEnableD').value == '1' && byId('TxtCodeNo').value.trim() != '' && num(byId('TxtGrand_Total')) > 0;
    if ((save || btn == 'BtnSave') && !ValidParty(byId('TxtCodeNo'), byId('TxtReceiptDate'), year)) return false;
    if (save || btn == 'BtnSave') {
        var rows = [];
        for (var i = 0; byId('R_Amount_' + i); i++)
            rows.push({ SNo: String(i + 1), R_Amount: byId('R_Amount_' + i).value, R_Discount: byId('R_Discount_' + i).value, R_Tds: byId('R_Tds_' + i).value,
                Certificate_Rec: String(byId('Certificate_Rec_' + i).checked), r_id: String(i) });
        var x = new XMLHttpRequest();
        x.open('POST', 'FrmReceipt_new.aspx?RqType=SAVE_GRID_DATA&BranchNm=' + encodeURIComponent(byId('DrpDwnBranchNm').value), false);
        x.send(JSON.stringify({ data: rows }));
    }
    byId('HdnSave').value = save ? 'true' : 'false';
    return true;
}
// The cheque dishonour page (FrmChequeDisHo, a receipt opened from the search with chequedis=1): the receipt's rows
// (received, discount, TDS; at most the bill's due, the outstanding grid's last column) and its advance make its totals.
function AmtCheck(box, sno, grid, col, bills, adAmt, adDis, adTds, total, discount, tds, grand) {
    var t = [num(adAmt), num(adDis), num(adTds)], r = bills.rows[sno], b = grid.rows[sno].getElementsByTagName('input');
    if (r && num(b[0]) + num(b[1]) + num(b[2]) > parseFloat(r.cells[r.cells.length - 1].innerText)) { alert("More than the bill's due."); box.value = ''; }
    for (var i = 1; i < grid.rows.length; i++)
        for (var j = 0, e = grid.rows[i].getElementsByTagName('input'); j < 3; j++) t[j] += num(e[j]);
    total.value = Math.round(t[0]); discount.value = Math.round(t[1]); tds.value = Math.round(t[2]); grand.value = Math.round(t[0] + t[1] + t[2]);
    return true;
}
// The tick marks the receipt's cheque dishonoured: its amount and number, the boxes open for the date (untick clears
// them, and the save stores it as not dishonoured); the amount at most the cheque's, the date not before the cheque's.
function dishonour_cheque(chk, amt, disAmt, no, disNo, disDate) {
    disAmt.disabled = disNo.disabled = disDate.disabled = !chk.checked;
    disAmt.value = chk.checked ? amt.value : ''; disNo.value = chk.checked ? no.value : ''; disDate.value = '';
    if (chk.checked) disDate.focus();
}
function AmttotCheckforDisH(amt, disAmt) {
    if (num(disAmt) > num(amt)) { alert("More than the cheque's amount."); disAmt.value = amt.value; return false; }
    return true;
}
function dateCheckforDisH(disDate, chequeDate) {
    var d = parseDmy(disDate.value), c = parseDmy(chequeDate.value);
    if (disDate.value.trim() == '') return true;
    if (!d) { alert('Enter the date as dd/mm/yyyy.'); disDate.value = ''; return false; }
    if (c && d < c) { alert("The date is before the cheque's date."); disDate.value = ''; return false; }
    return true;
}
function ValidDataforsave(disNo, disDate, disAmt, chk) {
    if (chk.checked && (num(disAmt) <= 0 || disNo.value.trim() == '' || !parseDmy(disDate.value))) {
        alert("Enter the dishonoured cheque's number, amount and date (dd/mm/yyyy)."); return false;
    }
    if (!chk.checked) disAmt.value = disNo.value = disDate.value = '';
    disAmt.disabled = disNo.disabled = disDate.disabled = false;
    return true;
}
// The receipt search: a receipt's row opens it on the receipt page. The search pages' year list shows with 'selected year'.
function chkArchiveOpenPage(archive, url) { location.href = url; }
function VisCombo(rdb, selected, all, ddl) { ddl.style.visibility = selected.checked ? 'visible' : 'hidden'; }
// No ActiveX control in these browsers: the pages print through their preview pages. The receipt page's PDF: a receipt
// being entered is saved first (HdnSave), as ValidReceipt_M does for its other buttons.
function CheckActiveX() {
    var e = byId('IsActiveX'); if (e) e.value = 'false';
    if (byId('TxtReceiptDate') && !ValidReceipt_M('BtnPDF', '')) byId('HdnSave').value = 'false';
}
// The range prints (frmSelectBillNoRange, frmSelectReceiptnoRange): a month chosen needs its year.
function ValidatePage(year, month) {
    if (byId(month).value > 0 && byId(year).value == '0') { alert('Select the year of the month.'); return false; }
    return true;
}
// The group receipt page: a party's row opens the receipt page for it within the group (its Exit closes it).
function fnOpenRecFromGrp(code, refCode, grp) {
    window.open('FrmReceipt.aspx?CodeNo=' + encodeURIComponent(code.value) + '&RefCodeNo=' + encodeURIComponent(refCode.innerText) + '&GrpNo=' + encodeURIComponent(grp));
}

// The group bill pages: a group's code saves its rows first (HdnSave); a row's amount gives its GST (SGST and CGST where
// the place of supply is the company's state, else IGST) and its total, and marks it for print.
function ValidGroupBillGst(btn, grp, date, save, year, prev) { save.value = grp.value.trim() != '' ? 'true' : 'false'; return true; }
var ValidGroupBill = ValidGroupBillGst;
// The group's mails that were not sent (their count, the reasons in sError).
function ErrorMsg(n) { alert(n + ' mail(s) not sent.\n' + byId('sError').value); }
// The previous bills of a year: a year chosen.
function ValidAssyear(ddl, hdn) {
    if (ddl.value == '' || ddl.value == '0') { alert('Select the year.'); return false; }
    hdn.value = '1'; return true;
}
function GroupBillAmtCalgst(amt, chk, grand, print, sRate, sgst, cRate, cgst, iRate, igst, place, state) {
    var a = num(amt), same = place.value.trim().toLowerCase() == state.value.trim().toLowerCase(), on = chk.checked;
    sgst.value = on && same ? a * num(sRate) / 100 : 0;
    cgst.value = on && same ? a * num(cRate) / 100 : 0;
    igst.value = on && !same ? a * num(iRate) / 100 : 0;
    grand.value = Math.round(a + num(sgst) + num(cgst) + num(igst));
    print.checked = a > 0;
}
// Before 2017 (FrmGroupBill): a row's service tax and its cesses at the company's rates (the education cesses on the tax),
// its total as the save makes it, and the row marked for print.
function GroupBillAmtCal(amt, chk, sRate, edRate, heRate, tax, grand, print, swRate, sw, kkRate, kk) {
    var a = num(amt), on = chk.checked && num(sRate) > 0, r = function (h) { return on ? a * num(h) / 100 : 0; };
    var t = r(sRate), c = [t * num(edRate) / 100, t * num(heRate) / 100, r(swRate), r(kkRate)];
    tax.value = Math.round(t * 100) / 100; sw.value = Math.round(c[2] * 100) / 100; kk.value = Math.round(c[3] * 100) / 100;
    grand.value = c.reduce(function (g, x) { return g + Math.round(x); }, Math.round(a) + Math.round(t));
    print.checked = a > 0;
}
// After the group's rows are listed: a row without its bill yet takes the company's service-tax tick (HdnStaxApply); each
// row's amounts are worked out.
function GrpBillStaxChkUnchk() {
    var g = byId('GrdGrpBill');
    for (var i = 1; g && i < g.rows.length; i++) {
        var r = g.rows[i], b = r.querySelector('input[id*=HdnBillId]'), c = r.querySelector('input[id*=ChkSTax]');
        if (b && c && num(b) == 0) c.checked = byId('HdnStaxApply').value == '1';
    }
    GrpBillStaxChkUnchkNew();
}
function GrpBillStaxChkUnchkNew() {
    var g = byId('GrdGrpBill');
    for (var i = 1; g && i < g.rows.length; i++) { var a = g.rows[i].querySelector('input[id*=TxtAmount]'); if (a && a.onblur) a.onblur(); }
}
