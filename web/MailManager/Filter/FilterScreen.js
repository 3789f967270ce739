// The filter screen (FilterScreen.aspx, in FilterSetup.aspx): the user's filters listed (a name shows its conditions) and
// deleted, a new one made of rows (an item, a condition, a value), two joined with AND or OR, through FilterAjax.aspx.
// ItemList, SubItemList and savedFilterList come from the page's code.
function ajax(query, body) {
    var r = new XMLHttpRequest();
    r.open(body == null ? 'GET' : 'POST', 'FilterAjax.aspx?' + query + '&_=' + new Date().getTime(), false);
    r.send(body);
    return r.responseText;
}
function esc(s) { return String(s == null ? '' : s).replace(/&/g, '&amp;').replace(/</g, '&lt;').replace(/>/g, '&gt;'); }
function options(list, id, name) { return list.map(function (o) { return '<option value="' + o[id] + '">' + esc(o[name]) + '</option>'; }).join(''); }
function named(list, id, value, name) { return list.filter(function (o) { return o[id] == value; }).map(function (o) { return o[name]; })[0]; }
function listFilters() {
    document.getElementById('filters').innerHTML = savedFilterList.map(function (f) {
        return '<tr><td><a href="#" onclick="return showFilter(' + f.FilterId + ');">' + esc(f.FilterName) + '</a></td>'
            + '<td><a href="#" id="del' + f.FilterId + '" onclick="return deleteFilter(' + f.FilterId + ');">Delete</a></td></tr>';
    }).join('');
    document.getElementById('ddlF1').innerHTML = document.getElementById('ddlF2').innerHTML = options(savedFilterList, 'FilterId', 'FilterName');
}
function reload() { savedFilterList = JSON.parse(ajax('RqType=GetItemList')); listFilters(); }
// A filter's conditions (GetFilterValues), or the two filters it joins.
function showFilter(id) {
    var rows = JSON.parse(ajax('RqType=GetFilterValues&FilterId=' + id)), f = rows[0];
    document.getElementById('shown').innerText = f.FType == 2
        ? named(savedFilterList, 'FilterId', f.FilterOneId, 'FilterName') + ' ' + f.JoinCritaria + ' ' + named(savedFilterList, 'FilterId', f.FilterTwoId, 'FilterName')
        : rows.map(function (r) { return named(ItemList, 'ItemId', r.ItemId, 'ItemName') + ' ' + named(SubItemList, 'SubItemId', r.SubItemId, 'SubItemName') + ' "' + r.FilterValue + '"'; }).join(', ');
    return false;
}
function deleteFilter(id) {
    if (!confirm('Delete the filter?')) return false;
    var r = ajax('RqType=DeleteFilter&FilterId=' + id);
    if (r != 'OK~') alert(r);
    document.getElementById('shown').innerText = '';
    reload();
    return false;
}
function addRow() {
    document.getElementById('rows').insertRow(-1).innerHTML = '<td><select>' + options(ItemList, 'ItemId', 'ItemName') + '</select></td><td><select>'
        + options(SubItemList, 'SubItemId', 'SubItemName') + '</select></td><td><input type="text" /></td>';
}
// Answers the filter's id, or the error, which is shown.
function saved(r) { if (!/^\d+$/.test(r)) { alert(r); return false; } reload(); return true; }
// The rows with a value, as SaveFilter1 reads them (JSON rows: ItemId, SubItemId, FilterValue).
function saveFilter() {
    var rows = [].filter.call(document.getElementById('rows').rows, function (tr) { return tr.getElementsByTagName('input')[0].value != ''; })
        .map(function (tr) { var s = tr.getElementsByTagName('select'); return { ItemId: +s[0].value, SubItemId: +s[1].value, FilterValue: tr.getElementsByTagName('input')[0].value }; });
    if (saved(ajax('RqType=SaveFilter1&FilterId=0&FName=' + encodeURIComponent(document.getElementById('txtName').value), JSON.stringify(rows)))) {
        document.getElementById('txtName').value = '';
        document.getElementById('rows').innerHTML = '';
        addRow();
    }
}
function saveJoin() {
    if (saved(ajax('RqType=SaveFilterJoin&FilterId=0&FName=' + encodeURIComponent(document.getElementById('txtJoinName').value) + '&F1=' + document.getElementById('ddlF1').value
        + '&F2=' + document.getElementById('ddlF2').value + '&FC=' + document.getElementById('ddlJoin').value)))
        document.getElementById('txtJoinName').value = '';
}
window.addEventListener('load', function () { listFilters(); addRow(); });
