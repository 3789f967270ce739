// The party and group pickers' grid (FrmClientSelect, FrmCLSelect): a tick box in each row's first cell.
function GridBoxes(grid) {
    var boxes = [];
    for (var i = 1; i < grid.rows.length; i++) {
        var box = grid.rows[i].cells[0].querySelector('input[type=checkbox]');
        if (box) boxes.push(box);
    }
    return boxes;
}
function Mark(box) { box.closest('tr').style.background = box.checked ? 'yellow' : ''; }
// The "all" box ticked or cleared: every row with it.
function SelDesel(grid, all) { GridBoxes(grid).forEach(function (b) { b.checked = all.checked; Mark(b); }); }
// Select or Deselect: every row ticked or cleared, without posting.
function ByButtonSelDeSel(grid, all, select) {
    all.checked = select;
    SelDesel(grid, all);
    return false;
}
// The rows whose text holds what is typed in the search box stay shown.
function SearchInGrid(grid, box) {
    var text = box.value.toLowerCase();
    for (var i = 1; i < grid.rows.length; i++)
        grid.rows[i].style.display = grid.rows[i].innerText.toLowerCase().indexOf(text) >= 0 ? '' : 'none';
    return true;
}
function SetColor(row) { row.style.color = '#00f'; }
function ReSetColor(row) { row.style.color = ''; }
// A click on a row (not on its box) ticks or clears it.
function rowOnClick(row) {
    var box = row.cells[0].querySelector('input[type=checkbox]');
    if (!box || (window.event && window.event.target == box)) { if (box) Mark(box); return; }
    box.checked = !box.checked;
    Mark(box);
}
