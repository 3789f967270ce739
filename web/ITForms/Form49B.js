// Forms 49B and 49B Modify: the deductor's category chosen (DropDownList1, its onchange) shows that category's panel of
// the panels handed in (Panel1..Panel8, in the list's order) and hides the others.
function SetPanel(list) {
    for (var i = 1; i < arguments.length; i++)
        arguments[i].style.display = i == list.selectedIndex + 1 ? '' : 'none';
}
