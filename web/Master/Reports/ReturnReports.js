// The Preview (flag '0') and Excel ('1') of the pending and filed returns: the page's choices (the year, the order, the
// letters) and the softwares of its address (swstr, prn) go to AjexReport.aspx's action of the page (its form's
// data-action: 17 pending, 18 filed), which keeps the report in the session; the report (RTF.aspx) or the workbook
// (excelFile.aspx) is then opened.
function set_pfun(flag) {
    var f = document.forms[0], q = new URLSearchParams(location.search), x = new XMLHttpRequest();
    var p = new URLSearchParams({ Action: f.getAttribute('data-action'), UtilInstal: '0', xl: flag, year: f.elements['rdoyear'].value,
        RdoLst1: f.elements['RdoLst1'].value, alpha: f.elements['txtalpha'] ? f.elements['txtalpha'].value : '',
        swstr: q.get('swstr') || '', prn: q.get('prn') || '' });
    x.open('GET', 'AjexReport.aspx?' + p, false);
    x.send();
    window.open(flag == '1' ? 'excelFile.aspx' : 'RTF.aspx');
}
