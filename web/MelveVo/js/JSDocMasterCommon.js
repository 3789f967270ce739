// The client functions of a client's documents pages (the year list of MelveVo/WUCDocMaster.ascx, which includes this
// file): the year chosen lists the client's documents of it, the page opened again for that year (Yr).
function setAsperYr(soft) {
    var year = document.querySelector("select[id$='ddlyr']").value;
    var query = location.search.replace(/([?&])Yr=[^&]*&?/i, "$1").replace(/[?&]$/, "");
    location.href = location.pathname + (query ? query + "&" : "?") + "Yr=" + year;
    return false;
}

// The service-tax page's year list: the same.
function setAsperYrSoft(soft) { return setAsperYr(soft); }
