// The client functions that 014's frontEndFunctions attaches to the boxes, lists and buttons it sets up (its IncludeJs
// registers this file for every page that uses one): date boxes, amounts and digits, lists, the auto-fill list, PAN and
// TAN boxes, copies and formats, the pickers' windows and the Enter key.
function feEl(x) { return typeof x == 'string' ? document.getElementById(x) : x; }

// The key being pressed, when it types a character (not a move, a delete or a shortcut).
function feTyped() {
    var e = window.event;
    if (!e || !e.key || e.key.length != 1 || e.ctrlKey || e.altKey || e.metaKey) return null;
    return e.key;
}

// --- Date boxes (SetDateText): typed dd/mm/yyyy (or ddmmyyyy, dd-mm-yy, dd.mm.yyyy, dd-Mon-yyyy), left as dd-Mon-yyyy,
// the form the pages read (Convert.ToDateTime) and show (setDateInBox).
var feMonths = ['Jan', 'Feb', 'Mar', 'Apr', 'May', 'Jun', 'Jul', 'Aug', 'Sep', 'Oct', 'Nov', 'Dec'];

function feParseDate(v) {
    var m, d, mo, y;
    v = v.replace(/^\s+|\s+$/g, '');
    if ((m = /^(\d{1,2})[\/\-\.\s](\d{1,2})[\/\-\.\s](\d{2}|\d{4})$/.exec(v)) || (m = /^(\d{2})(\d{2})(\d{4}|\d{2})$/.exec(v))) {
        d = +m[1]; mo = +m[2]; y = +m[3];
    } else if ((m = /^(\d{1,2})[\/\-\.\s]([A-Za-z]{3})[A-Za-z]*[\/\-\.\s,]+(\d{2}|\d{4})$/.exec(v))) {
        d = +m[1]; y = +m[3];
        mo = feMonths.map(function (x) { return x.toLowerCase(); }).indexOf(m[2].toLowerCase()) + 1;
    } else return null;
    if (m[3].length == 2) y += y < 50 ? 2000 : 1900;
    var t = new Date(y, mo - 1, d);
    if (mo < 1 || t.getFullYear() != y || t.getMonth() != mo - 1 || t.getDate() != d) return null;
    return t;
}

function feFormatDate(t) {
    return (t.getDate() < 10 ? '0' : '') + t.getDate() + '-' + feMonths[t.getMonth()] + '-' + t.getFullYear();
}

// On entering the box its date is shown as dd/mm/yyyy, the form the box asks for, and selected.
function dateonfocus(id) {
    var b = feEl(id), t = /[A-Za-z]/.test(b.value) ? feParseDate(b.value) : null;
    if (t) b.value = ('0' + t.getDate()).slice(-2) + '/' + ('0' + (t.getMonth() + 1)).slice(-2) + '/' + t.getFullYear();
    b.select();
}

// Enter checks the date as leaving the box does (dateonleave): a date refused posts nothing.
function beforeenter(id) {
    var e = window.event;
    if (e && e.keyCode == 13 && dateonleave(id) === false) e.preventDefault();
}

// As the digits are typed, the separator goes in after the day and the month (a separator typed as well takes its place).
function enterdata(id) {
    var b = feEl(id), e = window.event, k = e ? e.keyCode : 0;
    if (/\/[\/\-\.\s]/.test(b.value)) b.value = b.value.replace(/\/([\/\-\.\s])/g, '$1');
    if (((k >= 48 && k <= 57) || (k >= 96 && k <= 105)) && /^(\d\d|\d\d\/\d\d)$/.test(b.value)) b.value += '/';
}

// On leaving, the date is written dd-Mon-yyyy; a date that is not one is refused and the box cleared.
function dateonleave(id) {
    var b = feEl(id);
    if (b.value.replace(/\s/g, '') == '') { b.value = ''; return; }
    var t = feParseDate(b.value);
    if (t == null) { alert('Invalid Date: ' + b.value + ' (dd/mm/yyyy)'); b.value = ''; return false; }
    b.value = feFormatDate(t);
}

// --- Amounts and digits (SetAmountText, SetDigitText): the keys that type anything else are refused.
function check_Amt_keypress() { var k = feTyped(); return k == null || /[0-9.\-]/.test(k); }
function check_digit_keypress(box) { var k = feTyped(); return k == null || /[0-9]/.test(k); }

// SetTextFormat: each character typed must fit its place in the format: 9 a digit, X a letter, A a letter or a digit.
function setTextFormat(id, sFormat) {
    var k = feTyped(), b = feEl(id);
    if (k == null) return true;
    var f = sFormat.charAt(b.selectionStart != null ? b.selectionStart : b.value.length);
    return f == '9' ? /[0-9]/.test(k) : f == 'X' ? /[A-Za-z]/.test(k) : f == 'A' ? /[A-Za-z0-9]/.test(k) : f != '' && f == k;
}

// SetTitleCase: each word with a capital first letter.
function toTitleCase(id) {
    var b = feEl(id);
    b.value = b.value.toLowerCase().replace(/(^|[\s.\-(])([a-z])/g, function (s, p, c) { return p + c.toUpperCase(); });
}

// CopyOnBlur: the text goes on to the other box when that one is empty, or always when isOverWrite is 1.
function copyTextFromTo(fromId, toId, isOverWrite) {
    var f = feEl(fromId), t = feEl(toId);
    if (isOverWrite == 1 || t.value.replace(/\s/g, '') == '') t.value = f.value;
}

// ComboSelection: the browser's own list already selects an item by the letters typed.
function comboSelection() { return true; }

// --- setAutoFill: a box with a list under it; entering the box opens the list on the item of its text, Enter or
// leaving the list takes the item chosen (its text to the box, its value to the hidden field), Escape leaves the box as it was.
function aflSetBox(tbx, lbx, hdn, focusCtl) {
    tbx = feEl(tbx); lbx = feEl(lbx);
    var r = tbx.getBoundingClientRect();
    lbx.style.position = 'absolute';
    lbx.style.left = (r.left + window.pageXOffset) + 'px';
    lbx.style.top = (r.bottom + window.pageYOffset) + 'px';
    lbx.style.visibility = 'visible';
    for (var i = 0; i < lbx.options.length; i++)
        if (lbx.options[i].text.toUpperCase() == tbx.value.toUpperCase()) { lbx.selectedIndex = i; break; }
    lbx.focus();
    return false;
}
function aflPick(tbx, lbx, hdn) {
    tbx = feEl(tbx); lbx = feEl(lbx); hdn = feEl(hdn);
    if (lbx.selectedIndex >= 0) { tbx.value = lbx.options[lbx.selectedIndex].text; hdn.value = lbx.options[lbx.selectedIndex].value; }
    lbx.style.visibility = 'hidden';
}
function aflstkeydown(tbx, lbx, hdn, focusCtl) {
    var k = window.event ? window.event.keyCode : 0;
    if (k == 13) { aflPick(tbx, lbx, hdn); feEl(focusCtl).focus(); return false; }
    if (k == 27) { feEl(lbx).style.visibility = 'hidden'; feEl(focusCtl).focus(); return false; }
    return true;
}
function aflstblur(tbx, lbx, hdn, focusCtl) {
    if (feEl(lbx).style.visibility != 'hidden') aflPick(tbx, lbx, hdn);
    return true;
}

// ManagePageKeyDown: Enter in a box moves on to the next field instead of posting the form.
function IsEnterPressed() {
    var e = window.event, t = e && (e.target || e.srcElement);
    if (!e || e.keyCode != 13 || !t || !t.form || /^(TEXTAREA|BUTTON|A)$/.test(t.tagName) || /^(submit|button|image|reset)$/i.test(t.type)) return true;
    var els = Array.prototype.filter.call(t.form.elements, function (x) { return !x.disabled && x.type != 'hidden' && x.offsetParent != null; });
    var i = els.indexOf(t);
    if (i >= 0 && i + 1 < els.length) els[i + 1].focus();
    e.preventDefault();
    return false;
}

// SetTextBoxGridSearching: the first row of the grid whose column starts with the box's text is shown and marked.
function selectTextFromBoxInGrid(boxId, gridId, showHeader, col) {
    var v = feEl(boxId).value.toUpperCase(), g = feEl(gridId), found = false;
    if (!g) return;
    for (var i = showHeader == 'True' ? 1 : 0; i < g.rows.length; i++) {
        var c = g.rows[i].cells[+col], hit = !found && v != '' && c && c.innerText.replace(/^\s+/, '').toUpperCase().indexOf(v) == 0;
        g.rows[i].style.backgroundColor = hit ? 'LightBlue' : '';
        if (hit) { found = true; g.rows[i].scrollIntoView(false); }
    }
}

// --- PAN and TAN boxes. A PAN is AAAAA9999A, its 4th letter the status (01 P, 03 H, 05 F, 07 A, 08 T, 09 B, 10 J,
// 12-14 C, 16 L, as the imports read it) and its 5th the first letter of the (sur)name; a TAN is AAAA99999A, its 4th
// letter the first of the name.
var fePanStatus = { 1: 'P', 3: 'H', 5: 'F', 7: 'A', 8: 'T', 9: 'B', 10: 'J', 12: 'C', 13: 'C', 14: 'C', 16: 'L' };

function validatePAN(id, status, name) {
    var b = feEl(id), v = b.value.toUpperCase().replace(/\s/g, '');
    b.value = v;
    if (v == '') return true;
    if (!/^[A-Z]{5}[0-9]{4}[A-Z]$/.test(v)) { alert('Invalid PAN: ' + v); return false; }
    var s = fePanStatus[parseInt(status, 10)];
    if (s && v.charAt(3) != s) { alert('4th character of PAN should be ' + s + ' for this status'); return false; }
    name = (name || '').replace(/^\s+/, '').toUpperCase();
    if (/^[A-Z]/.test(name) && v.charAt(4) != name.charAt(0)) { alert('5th character of PAN should be ' + name.charAt(0)); return false; }
    return true;
}

function validateTAN(id, name) {
    var b = feEl(id), v = b.value.toUpperCase().replace(/\s/g, '');
    b.value = v;
    if (v == '') return true;
    if (!/^[A-Z]{4}[0-9]{5}[A-Z]$/.test(v)) { alert('Invalid TAN: ' + v); return false; }
    name = (name || '').replace(/^\s+/, '').toUpperCase();
    if (/^[A-Z]/.test(name) && v.charAt(3) != name.charAt(0)) { alert('4th character of TAN should be ' + name.charAt(0)); return false; }
    return true;
}

// A PAN box takes letters in the first five places and the last, digits in the four between.
function IsValidPanKD(box) { return setTextFormat(feEl(box).id, 'XXXXX9999X'); }

// The PAN or TAN of the box checked on the department's site (getPanTanStatus.aspx, in its own window).
function chkPanTaninDB(cPath, boxId, sType, iMode, lblId) {
    var v = feEl(boxId).value.toUpperCase();
    if (v == '') { alert('Enter ' + sType); return false; }
    window.open(cPath + '?ctype=' + sType + '&svalue=' + encodeURIComponent(v) + '&mode=' + iMode + (lblId ? '&lbl=' + lblId : ''), 'PanTan', 'height=400,width=700');
    return false;
}

// setSoftwareTip: the tip in its viewer window.
function setSoftTipViewer(cPath) { window.open(cPath, 'SoftTip', 'height=450,width=600,scrollbars=yes'); }

// --- The pickers. Each opens its page in a window, as a dialog: the page hands back its choice as window.returnValue and
// closes (window.returnValue=...;window.close()). The choice goes to the hidden field; a choice of several parts
// (a~b~c) fills the boxes handed, in order.
function feDialog(url, done) {
    var w = window.open(url, '_blank', 'height=550,width=750,scrollbars=yes,resizable=yes'), rv;
    if (!w) return false;
    var timer = setInterval(function () {
        try {
            if (!w.closed && w.document && !w.feHooked) {
                w.feHooked = true;
                var close = w.close;
                w.close = function () { rv = w.returnValue; close.call(w); };
            }
        } catch (ex) { }
        if (w.closed) { clearInterval(timer); if (rv !== undefined && rv !== null && rv !== '') done(String(rv)); }
    }, 200);
    return false;
}
function fePick(url, hdn, boxes) {
    return feDialog(url, function (v) {
        if (feEl(hdn)) feEl(hdn).value = v.split('~')[0];
        var p = v.split('~');
        for (var i = 0; boxes && i < boxes.length && p.length > 1; i++) if (feEl(boxes[i]) && p[i + 1] !== undefined) feEl(boxes[i]).value = p[i + 1];
    });
}
function feRest(args, from) { return Array.prototype.slice.call(args, from); }

// SetAddress: one of the party's addresses (SelectAddress.aspx); the boxes: building no., name, area, locality, city,
// PIN, state, telephone, fax, e-mail (and post office, taluka).
function SelectAddress(jsPath, hdn, codeNo) {
    return fePick(jsPath + 'Master/Forms/SelectAddress.aspx?CodeNo=' + encodeURIComponent(codeNo) + '&oldAdId=' + encodeURIComponent(feEl(hdn) ? feEl(hdn).value : ''), hdn, feRest(arguments, 3));
}
function SelectAddressTaluka(jsPath, hdn, codeNo) { return SelectAddress.apply(this, arguments); }
// SetsAddress (034's VAT pages' Select address, after SelectAddress; SetssAddress VAT-16's and 16A's): the address picked fills
// the boxes from the flat no. to the telephone as the picker closes (fePick); nothing is left to do as the button is clicked.
function SetsAddress(first, last) { }
function SetssAddress(first) { }

// SetAddressWithMaster(PAN): a party of the master with its address (ImportAddress.aspx); the boxes as above, then the
// party's code, name and PAN (and middle and last name). A box handed for several parts takes them one after the other, a
// list the item of the part; then what the page asked to follow the pick (feAfterPick, the partners' FillClientAadhar).
var feAfterPick = null;
function SelectMaster(jsPath, hdn) {
    var boxes = feRest(arguments, 2);
    feAfterPick = null;
    return feDialog(jsPath + 'Master/Forms/ImportAddress.aspx?fullselect=true', function (v) {
        var p = v.split('~');
        if (feEl(hdn)) feEl(hdn).value = p[0];
        boxes.forEach(function (b, i) {
            if (!feEl(b) || p[i + 1] === undefined) return;
            if (boxes.indexOf(b) == i) feSetBox(b, p[i + 1], p[i + 1]);
            else if (p[i + 1] != '') feEl(b).value = (feEl(b).value + ' ' + p[i + 1]).replace(/^\s+/, '');
        });
        if (feAfterPick) feAfterPick();
    });
}
function SelectMasterWP(jsPath, hdn) { return SelectMaster.apply(this, arguments); }
function SelectMasterWP4TDS(jsPath, hdn) { return SelectMaster.apply(this, arguments); }

// SetMaster: a party of the master (its code; with the name, father's name, PAN and status boxes).
function SelectOnlyMaster(jsPath, hdn) { return fePick(jsPath + 'Master/Forms/frmSelectParty.aspx', hdn, feRest(arguments, 2)); }
function SelectOnlyMasterData(jsPath, hdn) { return SelectOnlyMaster.apply(this, arguments); }

// SetAddressCombo: the address chosen in the list, shown in full in the label (UspClientDetail's rows, as JSON).
function SetAddressCombo(listId, lblId, codeNo, jsPath) {
    var l = feEl(listId), x = new XMLHttpRequest();
    x.open('GET', jsPath + 'Master/Forms/SelectAddress.aspx?ReqType=GetData&CodeNo=' + encodeURIComponent(codeNo), true);
    x.onload = function () {
        var rows = [];
        try { rows = JSON.parse(x.responseText); } catch (ex) { }
        rows.forEach(function (r) {
            if (String(r.ID || r.Id || r.id) != l.value) return;
            feEl(lblId).innerText = Object.keys(r).filter(function (k) { return !/^id$/i.test(k) && r[k] != null && r[k] !== ''; }).map(function (k) { return r[k]; }).join(', ');
        });
    };
    x.send();
}

// SetCityText: a city left in the box brings its district and state (AddCityDistrict.aspx's look-up, Qtype ASDF1:
// YFound~city~district~state~stateid~ or NFound~); a city not in the list may be added there (ASDF2) when AskAdd is TRUE.
function feSetBox(el, text, value) {
    el = feEl(el);
    if (!el) return;
    if (el.options) { for (var i = 0; i < el.options.length; i++) if (el.options[i].value == value || el.options[i].text.toUpperCase() == String(text).toUpperCase()) { el.selectedIndex = i; break; } }
    else el.value = text;
}
function CtDsSt(cityId, distId, stateId, askAdd, jsPath, asked) {
    var c = feEl(cityId).value.replace(/^\s+|\s+$/g, ''), x = new XMLHttpRequest(), url = jsPath + 'Master/Forms/AddCityDistrict.aspx?City=' + encodeURIComponent(c);
    if (c == '') return;
    x.open('GET', url + '&Qtype=ASDF1', true);
    x.onload = function () {
        var p = x.responseText.split('~');
        if (p[0] == 'YFound') { feSetBox(cityId, p[1]); feSetBox(distId, p[2]); feSetBox(stateId, p[3], p[4]); }
        else if (p[0] == 'NFound' && askAdd == 'TRUE' && !asked && confirm('City ' + c + ' is not in the list. Add it?'))
            feDialog(url + '&Qtype=ASDF2', function () { CtDsSt(cityId, distId, stateId, askAdd, jsPath, true); });
    };
    x.send();
}
// SetCityButton: the cities' list, to add one (ASDF3).
function btnCity(jsPath) { return feDialog(jsPath + 'Master/Forms/AddCityDistrict.aspx?Qtype=ASDF3', function () { }); }

// SetBankButton, MICRImportWindow, BSRImportWindow: a bank of the banks' lists; the boxes as their calls hand them.
function importBankAdd(jsPath, bsr, bankName, branch, address, city, micr) {
    return fePick(jsPath + 'Master/Forms/FrmBankWindow.aspx', null, [bsr, bankName, branch, address, city, micr]);
}
function import_MICRCode(jsPath, bankName, city, micr) {
    return fePick(jsPath + 'Master/CommonBankMaster/BankMICRList.aspx?City=' + encodeURIComponent(feEl(city).value), null, [micr, bankName, city]);
}
function import_BSRCode(jsPath, bankName, city, bsr) {
    return fePick(jsPath + 'Master/CommonBankMaster/BankBSRList.aspx?City=' + encodeURIComponent(feEl(city).value), null, [bsr, bankName, city]);
}

// SetFolderBrowser, SetFileBrowser: a folder or file of the server (OpenFile.aspx) to the box.
function OpenFolderBrowse(jsPath, txtId) { return fePick(jsPath + 'Master/Forms/OpenFile.aspx?Folder=1', txtId, []); }
function OpenFileBrowse(jsPath, txtId) { return fePick(jsPath + 'Master/Forms/OpenFile.aspx', txtId, []); }
