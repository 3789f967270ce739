// The client functions the billing pages' code-behind names (startup scripts, onclick/onblur attributes, the hidden fields
// only a script sets, the calls only a script makes), in their plainest working form. Included by Default, FrmCompany,
// FrmBill, FrmReceipt_new, frmGroupBillv2 and FrmGroupBill.
function byId(id) { return document.getElementById(id); }
function num(e) { return parseFloat(e.value) || 0; }

// Billing's first page: the ribbon call (this page stands alone: no ribbon frame to set), a row click puts the company's id
// in Hddnselect, which OK, Modify and Delete read; Modify and OK need a company chosen.
function set_ribbon() { }
function SelectRowforCompanyNew(row) {
    var rows = row.parentNode.rows;
    for (var i = 0; i < rows.length; i++) rows[i].style.backgroundColor = '';
    row.style.backgroundColor = '#c0d8f0';
    byId('Hddnselect').value = row.getElementsByTagName('input')[0].value;
}
function checkentry(h) { if (h.value == '') { alert('Select a company.'); return false; } return true; }
var checkentry_OK = checkentry;

// The company page's Save needs the company's name; Enter in a grid's last row adds a row (the company's cost centres,
// the bill's lines) through the page's add button.
function ValidateSaveData(name, grid) { if (name.value.trim() == '') { alert('Enter the company name.'); return false; } return true; }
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
// The bill page's buttons: a bill being entered (fields enabled, a party, an amount) is saved first (HdnSave), as the
// handlers read it.
function ValidBill_freecase(btn, code, date, no, grid, save, year, enabled) {
    save.value = enabled.value == '1' && code.value.trim() != '' && num(byId('TxtGrandTotal')) > 0 ? 'true' : 'false';
    return true;
}
var ValidBill = ValidBill_freecase, ValidReceiptClick = ValidBill_freecase;
// Each load: the PDF asked for by BtnPDF (mFlag 0, Reports2.aspx in QryStr) is opened.
function onload() {
    if (byId('mFlag').value == '0') { byId('mFlag').value = '-1'; window.open(byId('QryStr').value); }
}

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
// The receipt search: a receipt's row opens it on the receipt page.
function chkArchiveOpenPage(archive, url) { location.href = url; }
// No ActiveX control in these browsers: the pages print through their preview pages.
function CheckActiveX() { var e = byId('IsActiveX'); if (e) e.value = 'false'; }

// The group bill pages: a group's code saves its rows first (HdnSave); a row's amount gives its GST (SGST and CGST where
// the place of supply is the company's state, else IGST) and its total, and marks it for print.
function ValidGroupBillGst(btn, grp, date, save, year, prev) { save.value = grp.value.trim() != '' ? 'true' : 'false'; return true; }
var ValidGroupBill = ValidGroupBillGst;
function GroupBillAmtCalgst(amt, chk, grand, print, sRate, sgst, cRate, cgst, iRate, igst, place, state) {
    var a = num(amt), same = place.value.trim().toLowerCase() == state.value.trim().toLowerCase(), on = chk.checked;
    sgst.value = on && same ? a * num(sRate) / 100 : 0;
    cgst.value = on && same ? a * num(cRate) / 100 : 0;
    igst.value = on && !same ? a * num(iRate) / 100 : 0;
    grand.value = Math.round(a + num(sgst) + num(cgst) + num(igst));
    print.checked = a > 0;
}
function GrpBillStaxChkUnchkNew() {
    var g = byId('GrdGrpBill');
    for (var i = 1; g && i < g.rows.length; i++) { var a = g.rows[i].querySelector('input[id*=TxtAmount]'); if (a && a.onblur) a.onblur(); }
}
