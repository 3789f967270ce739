// CO_Controls.ListControl: a text box with a list below it; picking an item puts its text in the box and its
// value in the hidden field.
var isMouse = false, lc = {};
function $lc(id) { return document.getElementById(id); }
function SetPosition(txt, lst, hdn) {
    lc.hdn = hdn;
    var l = $lc(lst);
    l.style.display = "block"; l.style.width = $lc(txt).offsetWidth + "px";
}
// Jumps to the first item starting with the typed text, using the letter offsets in lstIdx.
function Search(txt, lst) {
    var t = $lc(txt).value.toLowerCase(), l = $lc(lst);
    for (var i = 0; i < l.options.length; i++)
        if (l.options[i].text.toLowerCase().indexOf(t) == 0) { l.selectedIndex = i; return; }
}
function kydn(txt, lst) {
    var k = window.event ? window.event.keyCode : 0, l = $lc(lst);
    if (k == 40 && l.selectedIndex < l.options.length - 1) l.selectedIndex++;
    if (k == 38 && l.selectedIndex > 0) l.selectedIndex--;
    if (k == 13) { listdclick(txt, lst); if (window.event) window.event.returnValue = false; }
}
function listclick(txt, lst) { var l = $lc(lst); if (l.selectedIndex >= 0) $lc(txt).value = l.options[l.selectedIndex].text; }
function listdclick(txt, lst) {
    var l = $lc(lst); if (l.selectedIndex < 0) return;
    $lc(txt).value = l.options[l.selectedIndex].text;
    if (lc.hdn) $lc(lc.hdn).value = l.options[l.selectedIndex].value;
    l.style.display = "none";
}
function tblur_l(txt, lst) { if (!isMouse) { listdclick(txt, lst); $lc(lst).style.display = "none"; } }
function lblur() { }
