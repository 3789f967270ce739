// DMSControls.DateTextBox and PanTextBox: date entry with its separator, and the PAN's form (AAAAA9999A).
// Formats: 1 dd/mm/yyyy, 2 dd/mmm/yyyy, 3 mm/dd/yyyy.
function $dc(id) { return document.getElementById(id); }
function dateonfocus(id, fmt, sep) { $dc(id).select(); }
function beforeenter(id, sep) { }
// Puts the separator in after the day and the month as the digits are typed (a separator typed as well takes its place).
function enterdata(id, fmt, sep) {
    var b = $dc(id), v = b.value, k = window.event ? window.event.keyCode : 0;
    if (k == 8 || k == 46 || fmt == 2) return;
    if (/[\/-][\/\-\.\s]/.test(v)) b.value = v = v.replace(/[\/-]([\/\-\.\s])/g, "$1");
    if (((k >= 48 && k <= 57) || (k >= 96 && k <= 105)) && /^\d\d([\/-]\d\d)?$/.test(v)) b.value = v + sep;
}
// On leaving, a date given as digits only is written out with separators; an impossible date is cleared.
function dateonleave(id, fmt, sep) {
    var b = $dc(id), v = b.value.replace(/[^0-9a-zA-Z]/g, sep == "-" ? "-" : "/");
    if (v == "") return;
    if (/^\d{8}$/.test(v)) v = v.substr(0, 2) + sep + v.substr(2, 2) + sep + v.substr(4);
    var p = v.split(sep);
    if (p.length != 3) { b.value = ""; return; }
    var d = +p[fmt == 3 ? 1 : 0], m = fmt == 3 ? +p[0] : p[1], y = +p[2];
    if (fmt == 2) m = "janfebmaraprmayjunjulaugsepoctnovdec".indexOf(String(m).toLowerCase()) / 3 + 1;
    var t = new Date(y, m - 1, d);
    if (isNaN(t) || t.getDate() != d || t.getMonth() != m - 1) { b.value = ""; return; }
    b.value = v;
}
function PanText(id) {
    var k = window.event ? window.event.keyCode : 0, n = $dc(id).value.length;
    var ch = String.fromCharCode(k).toUpperCase();
    return (n < 5 || n == 9) ? /[A-Z]/.test(ch) : n < 9 ? /[0-9]/.test(ch) : false;
}
function IsValidPan(id) {
    var v = $dc(id).value.toUpperCase();
    if (v == "" || /^[A-Z]{5}[0-9]{4}[A-Z]$/.test(v)) return true;
    alert("Invalid PAN"); return false;
}
function NumericText(e, id) {
    var k = e.which || e.keyCode, ch = String.fromCharCode(k);
    return k < 32 || /[0-9]/.test(ch) || (ch == "." && $dc(id).value.indexOf(".") == -1);
}
