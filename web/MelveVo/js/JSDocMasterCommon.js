// The client functions of a client's documents pages (the year list of MelveVo/WUCDocMaster.ascx, which includes this
// file): the year chosen lists the client's documents of it, the page opened again for that year (Yr).
function setAsperYr(soft) {
    return openWith({ Yr: document.querySelector("select[id$='ddlyr']").value });
}

// The service-tax page's year list: the same.
function setAsperYrSoft(soft) { return setAsperYr(soft); }

// The TDS page's year list: the same, its form kept (FormNo, the form's place in its list from 1).
function setAsperYrTDS(soft) {
    return openWith({ Yr: document.querySelector("select[id$='ddlyr']").value,
        FormNo: document.querySelector("select[id$='ddlFormNo']").selectedIndex + 1 });
}

// The balance-sheet page's branch list: the page opened again for the branch chosen (BranchId).
function setAsperBranch(soft) {
    return openWith({ BranchId: document.querySelector("select[id$='ddlBranch']").value });
}

// The page opened again with the values given in its query (a name the query has, in any case, replaced).
function openWith(values) {
    var query = location.search;
    for (var name in values) {
        query = query.replace(new RegExp("([?&])" + name + "=[^&]*&?", "gi"), "$1").replace(/[?&]$/, "");
        query += (query ? "&" : "?") + name + "=" + encodeURIComponent(values[name]);
    }
    location.href = location.pathname + query;
    return false;
}
