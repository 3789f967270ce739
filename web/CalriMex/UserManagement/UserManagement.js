// The user management's frame calls (UserGroupManagement.aspx holds the lists and the frame iFrameMain; the pages in the
// frame and its own buttons call these): refreshMainsetPage shows the lists again and opens the page in the frame,
// refreshMain shows the lists again with the frame's first page. A page opened alone goes to the page itself (fetched
// anew: a reload would ask to post a posted page again).
function refreshMainsetPage(page) {
    if (window.parent != window && window.parent.refreshMainsetPage) { window.parent.refreshMainsetPage(page); return; }
    if (!document.getElementById('iFrameMain')) { if (page != '') location.href = page; else location.replace(location.href); return; }
    location.replace(location.pathname + location.search + '#' + page);
    location.reload();
}

function refreshMain() { refreshMainsetPage(''); }

window.addEventListener('load', function () {
    var frame = document.getElementById('iFrameMain');
    if (frame && location.hash.length > 1) frame.src = location.hash.substring(1);
});
