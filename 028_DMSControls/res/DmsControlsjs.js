// DMSControls.DMSTime: hours, minutes, seconds and AM/PM in four boxes, stepped by the arrow keys and buttons.
var dmsTime = { hh: null, mm: null, ss: null, ap: null };
// Each box's Time (read by the blur that follows) is the time of all four.
function SetCtrlTime(hh, mm, ss, ap) {
    dmsTime = { hh: hh, mm: mm, ss: ss, ap: ap };
    hh.Time = mm.Time = ss.Time = ap.Time = hh.value + ":" + mm.value + ":" + ss.value + " " + ap.value;
}
function pad2(n) { return (n < 10 ? "0" : "") + n; }
function stepBox(box, dir) {
    if (!box) return;
    if (box.id.indexOf("AMPM") >= 0) { box.value = box.value == "AM" ? "PM" : "AM"; return; }
    var max = box.id.indexOf("_HH_") >= 0 ? 12 : 59, min = box.id.indexOf("_HH_") >= 0 ? 1 : 0;
    var v = (parseInt(box.value, 10) || 0) + dir;
    box.value = pad2(v > max ? min : v < min ? max : v);
}
function SetTime(n) {
    var e = window.event, k = e ? e.keyCode : 0, box = e ? e.srcElement : null;
    if (k == 38) stepBox(box, 1); if (k == 40) stepBox(box, -1);
}
function SetUpDownTime(dir, hhId, cur) {
    var box = document.getElementById(cur.value || hhId);
    stepBox(box, dir == "UP" ? 1 : -1);
    if (box) box.focus(); // the button took the focus: the box, left again, saves the time stepped
    return false;
}
function CheckTime(part, box) {
    var v = parseInt(box.value, 10), max = part == "HH" ? 12 : 59, min = part == "HH" ? 1 : 0;
    box.value = isNaN(v) ? pad2(min) : pad2(Math.min(max, Math.max(min, v)));
}
// Shows the current time and keeps it running.
function UpdateTime(hh, mm, ss, ap) {
    var d = new Date(), h = d.getHours();
    ap.value = h < 12 ? "AM" : "PM"; h = h % 12; hh.value = pad2(h == 0 ? 12 : h);
    mm.value = pad2(d.getMinutes()); ss.value = pad2(d.getSeconds());
    setTimeout(function () { UpdateTime(hh, mm, ss, ap); }, 1000);
}
