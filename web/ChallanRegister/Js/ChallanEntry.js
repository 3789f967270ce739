// The client functions the challan entry pages name (ChallanEntry, ChallanEntry1 for GAR-7, ChallanEntryGST for PMT-6):
// the read-only total summed from the amount boxes, the amounts of the party's software (getSwAmount.aspx, GST's
// GETGST_SWDATA), the year of the kind of payment, the section, the pay mode's bank boxes, the IFSC and the period checks.

function chBox(x) { return typeof x == 'string' ? document.getElementById(x) : x; }
function chVal(id) { var e = document.getElementById(id); return e ? e.value : ''; }
function chChecked(name) {
    var r = document.getElementsByName(name);
    for (var i = 0; i < r.length; i++) if (r[i].checked) return r[i].value;
    return '';
}
function chShow(id, on) { var e = document.getElementById(id); if (e) e.style.display = on ? '' : 'none'; }

// The total (the read-only box among those handed in) is the sum of the other boxes' amounts, as the page's save adds them.
function sumtxt() {
    var total = null, sum = 0;
    for (var i = 0; i < arguments.length; i++) {
        var b = chBox(arguments[i]);
        if (!b) continue;
        if (b.readOnly) { total = b; continue; }
        var v = parseFloat(b.value);
        if (!isNaN(v)) sum += v;
    }
    if (total) total.value = Math.round(sum * 100) / 100;
    return true;
}
function sumtxt1() { return sumtxt.apply(this, arguments); }

// Sums the page's boxes again through the tax box's own leave script (the arguments the page gave it).
function chResum() { var t = document.getElementById('txtTaxAmount'); if (t && t.onblur) t.onblur(); }

function chSet(id, v) { var e = document.getElementById(id); if (e && v !== undefined) e.value = v; }

// The amounts the party's software has for the challan: tax~surcharge~cess~higher cess~total~interest~other~99
// (getSwAmount.aspx), or for a PMT-6 of GSTR-3B the month's net tax of the GST software (IGST, CGST, SGST, cess).
function getSwAmount() {
    var form = document.getElementById('LblFormNo');
    form = form ? (form.textContent || form.innerText) : '';
    var code = chVal('HdnDeductorCode'), year = chVal('DdlAssYear');
    if (code == '' || year == '' || year == '0') return;
    var x = new XMLHttpRequest();
    if (form == 'PMT-6') {
        if (chVal('DDLformNo') != '3B') return;
        x.open('GET', 'ChallanEntryGSTAjax.aspx?action=GETGST_SWDATA&codeno=' + encodeURIComponent(code) + '&year=' + year + '&Period=' + chVal('DdlPeriod'), false);
        x.send();
        var a = JSON.parse(x.responseText);
        if (a.status != 'success' || !a.data.CData || a.data.CData.length == 0) return;
        var n = a.data.CData[0];
        chSet('txtTaxAmount', n.IGST); chSet('txtEduCess', n.CGST); chSet('txtHEduCess', n.SGST); chSet('TxtSBCess', n.CESS);
        chResum();
        return;
    }
    var qtr = form == '280' ? chChecked('RdoAdvance') : chChecked('RblstQrtr');
    x.open('GET', 'getSwAmount.aspx?CodeNo=' + encodeURIComponent(code) + '&FormNo=' + encodeURIComponent(form) + '&Year=' + year +
        '&TypeofPayment=' + chChecked('RbtnTypeofPayment') + '&Qtr=' + qtr + '&Period=' + chVal('DdlPeriod') +
        '&SectionId=' + chVal('HdnScId') + '&Svc=' + chVal('DdlServices') + '&TaxApp=' + chChecked('RbtnApplicable') + '&F10=' + chChecked('rbl10'), false);
    x.send();
    var r = x.responseText.split('~');
    if (r.length != 8 || r[7] != '99') return; // an error's message follows the zeros: nothing to take
    chSet('txtTaxAmount', r[0]); chSet('txtSurcharge', r[1]); chSet('txtEduCess', r[2]); chSet('txtHEduCess', r[3]);
    chSet('txtInterest', r[5]); chSet('txtOther', r[6]);
    chResum();
}

// A bank the lists lack: the bank master's page for a branch by its BSR code, as a dialog; once it is closed the button
// posts the page, which fills its bank lists again.
function AddNewBank() {
    var b = window.event && (window.event.target || window.event.srcElement);
    if (b && b.chAdded) { b.chAdded = false; return true; }
    var w = window.open('../Master/CommonBankMaster/Form26_BankNewAdd.aspx?Type=Add', 'newbank');
    var t = setInterval(function () { if (w.closed) { clearInterval(t); if (b) { b.chAdded = true; b.click(); } } }, 300);
    return false;
}

// The year of the kind of payment: advance tax is of the next assessment year, self-assessment of the current one, the
// others are chosen.
function chSelectYear(ddl, year) {
    var d = document.getElementById(ddl);
    for (var i = 0; i < d.options.length; i++) if (d.options[i].value == year) { d.selectedIndex = i; return; }
}
function selectNext(ddl, hdn) { chSelectYear(ddl, parseInt(chVal(hdn), 10) + 1); }
function selectSelf(ddl, hdn) { chSelectYear(ddl, chVal(hdn)); getSwAmount(); }
function selectBlank(ddl, hdn) { document.getElementById(ddl).selectedIndex = 0; }

// The section chosen ("code~id"): its code shown, its id kept for the save.
function setSection(ddl, lbl, hdn) {
    var v = chVal(ddl).split('~');
    var l = document.getElementById(lbl);
    l.textContent = v[0];
    document.getElementById(hdn).value = v.length > 1 ? v[1] : '';
}

// The boxes of the pay mode chosen: the bank and branch for a cheque, the e-payment bank for an e-payment.
function setpaytype() {
    var m = chChecked('RbtnPayMode');
    chShow('PnlBank', m == '2');
    chShow('lblepay', m == '3'); chShow('DdlEPayBank', m == '3'); chShow('btnEPay', m == '3'); chShow('pnlBsrDtl', m == '3');
}

// The IFSC of the beneficiary's bank begins with the bank's code (the remitter list holds the codes by bank name).
function fillifsccode(ddl, txt) {
    ddl = chBox(ddl); txt = chBox(txt);
    var name = ddl.options[ddl.selectedIndex].text, codes = document.getElementById('DdlRemtBankName');
    for (var i = 0; codes && i < codes.options.length; i++)
        if (codes.options[i].text == name && txt.value.indexOf(codes.options[i].value) != 0) txt.value = codes.options[i].value;
}

// The quarterly (35%) challan of a QRMP month takes no amounts: the amount boxes are closed and its note shown.
function endisText(list) {
    var q = chChecked('RdoQtrchtype') == '2';
    var p = document.getElementById('pnlchamt');
    if (p) { var b = p.getElementsByTagName('input'); for (var i = 0; i < b.length; i++) b[i].disabled = q; }
    chShow('lbl35', q);
}

// The amounts are of a period: one must be chosen first.
function isprdselect(tx, ddl) {
    var d = document.getElementById(ddl);
    if (d.selectedIndex < 0 || d.value == '' || d.value == '0') { alert('Select the period first'); d.focus(); return false; }
    return true;
}

// The deletion page (ChallanDeletion): the select-all box ticks or unticks every row's delete box; a row's tick leaves
// the select-all box ticked only while every row is ticked. The page's Delete reads the ticks back.
function chRowBoxes(grid) {
    var r = [], b = chBox(grid).getElementsByTagName('input');
    for (var i = 0; i < b.length; i++) if (b[i].type == 'checkbox') r.push(b[i]);
    return r;
}
function deleteall(gridId, chkId) {
    var on = chBox(chkId).checked, b = chRowBoxes(gridId);
    for (var i = 0; i < b.length; i++) b[i].checked = on;
    return true;
}
function isdelete(hiddenId, chkId) {
    var all = document.getElementById('ChkDeleteAll'), c = chBox(chkId), t = c;
    while (t && t.tagName != 'TABLE') t = t.parentNode;
    if (!all || !t) return true;
    var b = chRowBoxes(t), on = true;
    for (var i = 0; i < b.length; i++) if (!b[i].checked) on = false;
    all.checked = on;
    return true;
}

// The reverse calculation (BtnReverseCalculation): a total split into tax, surcharge and cesses at the form's rates in
// ReverseCalculationWindow (TR-6's in its _Serv page, for the year and period), whose OK hands them back to the boxes
// named here.
function setReverseCalculation(total, tax, sur, cess, hcess) {
    window.chRevBoxes = [total, tax, sur, cess, hcess];
    var f = document.getElementById('LblFormNo');
    f = f ? (f.textContent || f.innerText) : '';
    window.open((f == 'TR6' ? 'ReverseCalculationWindow_Serv.aspx' : 'ReverseCalculationWindow.aspx') + '?AssYear=' + chVal('DdlAssYear') +
        '&Period=' + chVal('DdlPeriod'), 'ReverseCalculation', 'width=520,height=420');
    return false;
}
function chNum(id) { var v = parseFloat(chVal(id)); return isNaN(v) ? 0 : v; }
function chShown(id) { var e = document.getElementById(id); return e && e.style.display != 'none'; }

// Tax t, surcharge t*s, cesses on tax and surcharge; the service-tax cesses (shown for TR-6) on the tax, or, with the
// _Serv page's box ticked, the total is the service's tax and its cesses at their rates on its value (no surcharge).
function calculateDt(total, tax, sur, surRate, cess, hcess, mtotal, cessRate, hcessRate, sbcRate, kkcRate, sbc, kkc, chk, srvRate, clicked) {
    var c = chk ? chBox(chk) : null, byValue = c && chShown(chk) && c.checked && chNum(srvRate) > 0;
    if (clicked == '1') document.getElementById(surRate).disabled = document.getElementById(cessRate).disabled = document.getElementById(hcessRate).disabled = c.checked;
    var T = chNum(total), s = byValue ? 0 : chNum(surRate) / 100, ec = byValue ? 0 : chNum(cessRate) / 100, hc = byValue ? 0 : chNum(hcessRate) / 100;
    var sb = chShown(sbc) ? chNum(sbcRate) / 100 : 0, kk = chShown(kkc) ? chNum(kkcRate) / 100 : 0;
    var t = byValue ? T * chNum(srvRate) / (chNum(srvRate) + 100 * (sb + kk)) : T / ((1 + s) * (1 + ec + hc) + sb + kk);
    var base = byValue ? t * 100 / chNum(srvRate) : t;
    var a = [Math.round(t), Math.round(t * s), 0, 0, Math.round(base * sb), Math.round(base * kk)];
    a[2] = Math.round((a[0] + a[1]) * ec); a[3] = Math.round((a[0] + a[1]) * hc);
    a[0] += Math.round(T) - (a[0] + a[1] + a[2] + a[3] + a[4] + a[5]); // the rounding's rupee goes to the tax
    chSet(tax, a[0]); chSet(sur, a[1]); chSet(cess, a[2]); chSet(hcess, a[3]); chSet(sbc, a[4]); chSet(kkc, a[5]);
    chSet(mtotal, a[0] + a[1] + a[2] + a[3] + a[4] + a[5]);
    return false;
}

// OK: the split goes back to the entry page's boxes (the total there summed again from them) and the window closes.
function retVlu(total, tax, sur, cess, hcess, sbc, kkc) {
    var o = window.opener, b = o ? o.chRevBoxes : null;
    if (!b) { window.close(); return false; }
    var v = [chVal(total), chVal(tax), chVal(sur), chVal(cess), chVal(hcess)];
    for (var i = 0; i < b.length; i++) { var e = o.document.getElementById(b[i]); if (e) e.value = v[i]; }
    if (o.chResum) o.chResum();
    window.close();
    return false;
}

// The pending list's amount range (PendingChallan): a From above the To finds nothing, so the status says so.
function getstatus(from, to, lbl) {
    var f = chVal(from), t = chVal(to), l = document.getElementById(lbl);
    var bad = f != '' && t != '' && parseFloat(f) > parseFloat(t);
    if (l) l.innerHTML = bad ? 'Amount From is more than Amount To' : '';
    return !bad;
}
