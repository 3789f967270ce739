// ZalvoTor.AutoTextBox with AutoCompleteList, and NumericUpDown.
var LGC = { list: null, box: null };
function $lg(id) { return document.getElementById(id); }
function LGControls_TextFocus(listId) {
    var box = window.event ? window.event.srcElement : document.activeElement;
    LGC.box = box; LGC.list = $lg(listId);
}
function checkKey(listId) {
    LGC.list = $lg(listId);
    var k = window.event ? window.event.keyCode : 0, l = LGC.list;
    if (k == 40 && l.selectedIndex < l.options.length - 1) { l.selectedIndex++; LGControls_changeText(); }
    if (k == 38 && l.selectedIndex > 0) { l.selectedIndex--; LGControls_changeText(); }
    if (k == 13) { LGControls_hideList(true); if (window.event) window.event.returnValue = false; }
}
// Shows the list under the box and selects the first item that starts with the typed text.
function LGControls_selectItem() {
    var l = LGC.list, b = LGC.box, t = b.value.toLowerCase();
    if (!l || !b) return;
    l.style.visibility = "visible"; l.style.width = b.offsetWidth + "px";
    for (var i = 0; i < l.options.length; i++)
        if (l.options[i].text.toLowerCase().indexOf(t) == 0) { l.selectedIndex = i; LGControls_store(); return; }
}
function LGControls_changeText() {
    var l = LGC.list; if (!l || l.selectedIndex < 0) return;
    LGC.box.value = l.options[l.selectedIndex].text; LGControls_store();
}
// The hidden field keeps "boxId=value|;" for every box, read back by AutoTextBox.SelectedValue.
function LGControls_store() {
    var h = document.getElementsByName("LGControlsHdnField")[0], l = LGC.list, b = LGC.box;
    if (!h || !l || l.selectedIndex < 0) return;
    var parts = h.value.split("|;"), out = [];
    for (var i = 0; i < parts.length; i++) if (parts[i] != "" && parts[i].split("=")[0] != b.id) out.push(parts[i]);
    out.push(b.id + "=" + l.options[l.selectedIndex].value);
    h.value = out.join("|;");
}
var LGC_mouse = false;
function LGControls_SelectList() { LGC_mouse = true; }
function LGControls_deSelectList() { LGC_mouse = false; }
function LGControls_hideList(force) {
    if (LGC.list && (force || !LGC_mouse)) { if (force) LGControls_changeText(); LGC.list.style.visibility = "hidden"; }
}
function ExecNumUp(max, box) { var v = parseInt(box.value, 10) || 0; if (v < max) box.value = v + 1; return false; }
function ExecNumDown(min, box) { var v = parseInt(box.value, 10) || 0; if (v > min) box.value = v - 1; return false; }
function ManageKeyEvent(max, min) {
    var e = window.event, box = e ? e.srcElement : null; if (!box) return;
    if (e.keyCode == 38) ExecNumUp(max, box); if (e.keyCode == 40) ExecNumDown(min, box);
}
function ValidateInput(max, min) {
    var box = window.event ? window.event.srcElement : null; if (!box) return true;
    var v = parseInt(box.value, 10);
    if (isNaN(v) || v < min || v > max) { box.value = isNaN(v) || v < min ? min : max; }
    return true;
}
function AllowNumOnly(box) {
    var e = window.event; if (e && (e.keyCode < 48 || e.keyCode > 57)) e.returnValue = false;
}
