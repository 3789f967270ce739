// Form A's partners (FormAPartner.aspx) and branches (formABranch.aspx): a row of the page's list clicked fills the boxes
// with its values, each by its column's heading (the row's id into the hidden field of that name, a value into the box
// Txt<heading>, the title's number into that item of RadioButtonList<heading>), so Save changes that row; Add and Cancel
// empty the boxes and the id (0: Save adds a row), without posting the page.
function SetTextBoxes(row) {
    var heads = row.parentNode.rows[0].cells;
    for (var i = 0; i < heads.length; i++) {
        var name = heads[i].innerText.trim(), text = row.cells[i].innerText.trim();
        var box = document.getElementById(name) || document.getElementById('Txt' + name);
        var item = document.getElementById('RadioButtonList' + name + '_' + text);
        if (box) box.value = text;
        else if (item) item.checked = true;
    }
}
function resetforms(id) {
    var inputs = document.getElementsByTagName('input');
    for (var i = 0; i < inputs.length; i++)
        if (inputs[i].type == 'text') inputs[i].value = '';
    id.value = '0';
    return false;
}
