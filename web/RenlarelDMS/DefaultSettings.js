// The user's default event time, alert time and days before (tbl_DMS_DefaultSettings, the row the page names in AutoId),
// each saved as it is left through the page's own AjaxId 1 (DefaultSettings.aspx, MelveVo/UserSettings.aspx).
function UpdateField(name, type, value) {
    var x = new XMLHttpRequest();
    x.open("GET", location.pathname + "?AjaxId=1&FieldName=" + name + "&FieldType=" + type + "&FieldValue=" + encodeURIComponent(value) + "&AutoId=" + AutoId, false);
    x.send();
    if (x.responseText.indexOf("Error#") == 0) alert(x.responseText.substring(6));
}
