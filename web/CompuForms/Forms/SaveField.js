// The forms on their own pages (Forms 61 and 15CB here, Form 8 in ~/MireBex/Forms/) and the AllForms page save a field
// as it changes: the page's own ajaxAction call (on the page's query, or on the one given), the field's column named by
// its id, or by names where the id is another. One save at a time and waited for, so that they are written in the order
// typed (a field corrected at once keeps the correction). A file box is no field: its page's button posts it. A box
// its own leave script rewrites after its change was saved (a date box empties a date it refuses) is saved again as left.
function SaveFieldsOnChange(page, names, query) {
    document.forms[0].onchange = function (e) {
        if (e.target.type == 'file') return;
        var x = new XMLHttpRequest();
        x.open('GET', page + (query || location.search) + '&ajaxAction=Y&fieldName=' + encodeURIComponent(names[e.target.id] || e.target.id) +
            '&fieldValue=' + encodeURIComponent(e.target.value), false);
        x.onload = function () { if (x.responseText != 'done') alert(x.responseText); };
        x.send();
        e.target.saved = e.target.value;
    };
    document.forms[0].addEventListener('focusout', function (e) {
        if ('saved' in e.target && e.target.saved != e.target.value) document.forms[0].onchange(e);
    });
}
