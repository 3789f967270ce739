// CheckAX, which the pages' start scripts call first: whether the office's editor control (window.objCOUtil, the ActiveX
// that the pages' ActiveX paths call) is on the page, the same rule on every page. The answer goes to the hidden field
// named ('true' or 'false'; with none named, to the page's hdnCheckAX) and to err (true when the control is not there),
// which the RTF pages' ActiveXTask reads; each page then takes the path its code has for that answer.
var err = true;
function CheckAX(id) {
    err = !window.objCOUtil;
    var f = id ? document.getElementById(id) : document.getElementById('hdnCheckAX') || document.querySelector('input[id$="hdnCheckAX"]');
    if (f) f.value = err ? 'false' : 'true';
    return !err;
}
function CheckAX1(id) { return CheckAX(id); }
