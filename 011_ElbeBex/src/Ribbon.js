// ElbeBex.Ribbon.js: opens and closes the ribbon's drop-down menus and gallery overflow panels.
var LorroTec = {
    timer: null,
    el: function (id) { return document.getElementById(id); },
    ShowMenu: function (opener, id) {
        var m = LorroTec.el(id);
        if (!m) return;
        m.style.display = (m.style.display == "none" || m.style.display == "") ? "block" : "none";
    },
    KeepMenu: function (id) { if (LorroTec.timer) { clearTimeout(LorroTec.timer); LorroTec.timer = null; } },
    HideMenu: function (id) {
        LorroTec.timer = setTimeout(function () { var m = LorroTec.el(id); if (m) m.style.display = "none"; }, 500);
    }
};
var SBRibbon = {
    OpenGallery: function (visibleId, hiddenId) {
        var m = LorroTec.el(hiddenId);
        if (m) m.style.display = (m.style.display == "none") ? "block" : "none";
    },
    KeepMenu: LorroTec.KeepMenu,
    HideMenu: LorroTec.HideMenu
};
