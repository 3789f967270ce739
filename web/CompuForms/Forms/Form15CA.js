// Form 15CA's two screens (~/MireBex/Forms/Form15CA.aspx; FORM15CANew.aspx here), each describing itself in form15CA
// (its page, FormId, print name, the way to this folder and each part's remittee boxes). Their start scripts
// (RunLoad15CA, RunLoad15CANew) save a field as it changes (SaveField.js) and point Print at the entry's print; Import
// (ImportRemiteeDetail15CA) lists the party's remittees (SelectGridRow.aspx), and the one clicked fills the part's boxes.
function RunLoad15CAPage(EntryID) {
    SaveFieldsOnChange(form15CA.page, {});
    // a check box is saved as 1 or 0, as the page reads it
    var boxes = document.querySelectorAll('input[type=checkbox]');
    for (var i = 0; i < boxes.length; i++) boxes[i].onclick = function () { this.value = this.checked ? '1' : '0'; };
    document.getElementById('lnkPrint').href = form15CA.folder + 'PreviewFormOnlineAjax.aspx?UtilInstal=0&FormId=' + form15CA.formId +
        '&formName=' + form15CA.formName + '&EntryID=' + EntryID;
}
function ImportRemiteeDetail15CA(EntryID, part) {
    form15CA.part = part;
    window.open(form15CA.folder + 'SelectGridRow.aspx?FormID=' + form15CA.formId + '&ActionTyp=' + part + '&EntryID=' + EntryID, 'remitee');
    return false;
}
// The row picked (name, PAN, flat, building, road, area, city, state, country, zip) into the part's boxes, each saved.
function SetRemitee15CA(values) {
    var ids = form15CA.remitee[form15CA.part];
    for (var i = 0; i < ids.length; i++) {
        var box = document.getElementById(ids[i]);
        if (box.tagName == 'SELECT') {
            for (var k = 0; k < box.options.length; k++)
                if (box.options[k].text == values[i] || box.options[k].value == values[i]) box.selectedIndex = k;
        } else box.value = values[i];
        box.dispatchEvent(new Event('change', { bubbles: true }));
    }
}
