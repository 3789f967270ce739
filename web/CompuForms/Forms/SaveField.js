// The forms on their own pages (Forms 61 and 15CB here, Form 8 in ~/MireBex/Forms/) and the AllForms page save a field
// as it changes: the page's own ajaxAction call (on the page's query, or on the one given), the field's column named by
// its id, or by names where the id is another.
function SaveFieldsOnChange(page, names, query) {
    document.forms[0].onchange = function (e) {
        var x = new XMLHttpRequest();
        x.open('GET', page + (query || location.search) + '&ajaxAction=Y&fieldName=' + encodeURIComponent(names[e.target.id] || e.target.id) +
            '&fieldValue=' + encodeURIComponent(e.target.value));
        x.onload = function () { if (x.responseText != 'done') alert(x.responseText); };
        x.send();
    };
}
