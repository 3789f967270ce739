// MP Form 6's Next (1) and Previous (2): the tab container's next or previous tab shown, its index kept for the post.
function Next(tabs, step) {
    var index = tabs.getElementsByTagName('input')[0], panes = Array.prototype.filter.call(tabs.children, function (d) { return d.tagName == 'DIV'; });
    var i = +index.value + (step == 1 ? 1 : -1);
    if (i >= 0 && i < panes.length) {
        panes.forEach(function (p, k) { p.style.display = k == i ? '' : 'none'; });
        index.value = i;
    }
    return false;
}
