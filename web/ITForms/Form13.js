// Form 13 (its New and Latest screens and the one of sASTinfo_13): item (vii) and the annexures' schedules.

// Item (vii), the average rate of tax: (vi) x 100 / (v).
function form13Calc(p2vii, p2vi, p2v) {
    var v = parseFloat(p2v.value) || 0;
    p2vii.value = v ? Math.round((parseFloat(p2vi.value) || 0) * 10000 / v) / 100 : "";
}

// Annexure I chosen (1): the schedule of each kind of payment ticked (ChkListPay, in the schedules' order I to XII) is
// shown, the others hidden.
function SetOptionsAccordingToCheckBox(list) {
    var yes = list.querySelector("input[value='1']").checked, kinds = document.getElementById("ChkListPay").getElementsByTagName("input");
    for (var i = 1; i < arguments.length; i++)
        arguments[i].style.display = yes && kinds[i - 1].checked ? "" : "none";
}
function SetPanelAnnI(list) { SetOptionsAccordingToCheckBox.apply(null, arguments); }

// Annexure II chosen (1): its two schedules shown.
function SetPanel(list, first, second) {
    first.style.display = second.style.display = list.querySelector("input[value='1']").checked ? "" : "none";
}

// A form opened again shows the schedules its saved choices name.
function SetOptionAccordingToCheckBox() {
    document.getElementById("ChkListPay").onclick();
    document.getElementById("RblstSch2").onclick();
}

// The grids' rows (also of Rajasthan's ETLA-01 and LTH-01 point grids): a row clicked is the one the grid's Delete
// takes (its index in the grid's hidden field), shown picked; a box entered has its text selected.
function SelectRow(index, hdn) {
    hdn.value = index;
    var row = window.event && window.event.currentTarget;
    if (!row || !row.parentNode) return;
    for (var r = row.parentNode.firstChild; r; r = r.nextSibling)
        if (r.style) r.style.backgroundColor = "";
    row.style.backgroundColor = "cyan";
}
function SelectTextData(box) { box.select(); }

// The last box of a grid's last row: Enter adds a row (the grid's Add more); the other keys as check_digit_keypress.
function check_digit_keypressInGrid(box, btnadd) {
    if (window.event && window.event.keyCode == 13) {
        btnadd.click();
        return false;
    }
    return check_digit_keypress(box);
}
