// ~/master/script/JSRibbon.js: the party code box of the ribbon (ElbeBex.RibbonCtrl includes it and calls these).
var rboc = "";

// Enter leaves the box, so that its code is checked (onblur: checkClient); Escape puts the last code back.
function onkeydownClient(e) {
    e = e || window.event;
    var box = e.target || e.srcElement;
    if (e.keyCode == 13) { box.blur(); return false; }
    if (e.keyCode == 27) { box.value = rboc; return false; }
    return true;
}

// A changed code is checked with the check page (FrmBlank.aspx?RStr=code&Type=Client&UserId=id answers True or False):
// a party of the user posts back through the hidden button, another code gives way to the last one.
function checkClient(url, box, type, userId, buttonId) {
    if (box.value == rboc || box.value == "") { box.value = rboc; return true; }
    var req = new XMLHttpRequest();
    req.open("GET", url + "?RStr=" + encodeURIComponent(box.value) + "&Type=" + type + "&UserId=" + userId, false);
    req.send(null);
    if (req.responseText.indexOf("True") == 0) { document.getElementById(buttonId).click(); return true; }
    alert("Party code " + box.value + " not found.");
    box.value = rboc;
    return false;
}
