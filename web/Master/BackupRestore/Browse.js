// The file and folder browsers (FileBrowser.aspx, FolderBrowser.aspx), opened by the "..." of Backup databases and Restore
// databases (their OpenBrowse): the list's folders ([name]; [...] the parent) and files of the path shown.

// The path with the name after it, or its parent for "..." (the separator the path uses: \ on Windows, / else).
function BrowsePath(path, name) {
    var sep = path.indexOf('\\') >= 0 ? '\\' : '/', p = path.replace(/[\\\/]$/, '');
    if (name != '...') return p + sep + name;
    var i = p.lastIndexOf(sep);
    if (i < 0) return path;
    p = p.substring(0, i);
    return p.indexOf(sep) < 0 ? p + sep : p;
}

// A double click on a folder opens it (Open folder posted with the path), on [...] its parent.
function OpenDirectory(open, list, path) {
    var item = list.options[list.selectedIndex];
    if (!item || item.value == 'S') return false;
    path.value = BrowsePath(path.value, item.text.replace(/^\[|\]$/g, ''));
    open.click();
    return false;
}

// OK: the path (with the file or folder picked) handed to the page that opened the browser, the browser closed.
function ReturnPath(path, list, open) {
    var item = list.options[list.selectedIndex], p = path.value;
    if (item && item.value != 'U') p = BrowsePath(p, item.text.replace(/^\[|\]$/g, ''));
    window.opener.BrowseChosen(p);
    window.close();
    return false;
}
