// Stand-in for the scanner's ActiveX control, a device that is not here: the capture, index, search and approval pages
// (CaptureMaster.master, compudmsindex.aspx) call it through RunFunction (Scan), SacnDoc (a scanned attachment) and
// UploadFolder (a folder's files). It hands the page what the control would: the file sent to ScannerActiveX.aspx (the
// path the code hands over, "server|path|port|") with its headers uid and filetype, and the hidden fields the code reads.
// A scan is one blank page, as a PDF; a folder is the files the user picks in the file box shown beside the link.

// A blank A4 page as a PDF.
function ScannedPage() {
    var objs = ["<< /Type /Catalog /Pages 2 0 R >>", "<< /Type /Pages /Kids [3 0 R] /Count 1 >>",
        "<< /Type /Page /Parent 2 0 R /MediaBox [0 0 595 842] /Resources << >> >>"];
    var pdf = "%PDF-1.4\n", offsets = [];
    for (var i = 0; i < objs.length; i++) { offsets.push(pdf.length); pdf += (i + 1) + " 0 obj\n" + objs[i] + "\nendobj\n"; }
    var xref = pdf.length;
    pdf += "xref\n0 " + (objs.length + 1) + "\n0000000000 65535 f \n";
    for (var j = 0; j < offsets.length; j++) pdf += ("000000000" + offsets[j]).slice(-10) + " 00000 n \n";
    return new Blob([pdf + "trailer\n<< /Size " + (objs.length + 1) + " /Root 1 0 R >>\nstartxref\n" + xref + "\n%%EOF\n"], { type: "application/pdf" });
}

// The file sent to the control's page under the name uid.filetype (TempUploadedFiles beside the page).
function ScannerSend(param, uid, file, type) {
    var data = new FormData();
    data.append("File", file, uid + "." + type);
    var x = new XMLHttpRequest();
    x.open("POST", param.replace(/^#+/, "").split("|")[1], false);
    x.setRequestHeader("uid", uid);
    x.setRequestHeader("filetype", type);
    x.send(data);
}

function ScannerId() { return "Scan" + new Date().getTime() + Math.floor(Math.random() * 1000); }

// Scan: the page scanned, then the page's show link posts back to take it in as a document.
function RunFunction(randomId, scanOrBrowse, isAttach, showSetting, show, fileExt, insertUpdate, param) {
    randomId.value = ScannerId();
    ScannerSend(param, randomId.value, ScannedPage(), "pdf");
    scanOrBrowse.value = "SCAN";
    fileExt.value = ".pdf";
    show.click();
    return false;
}

// A scanned attachment: the page scanned, then the link's own postback attaches it to the loaded document.
function SacnDoc(randomId, scanOrBrowse, param) {
    randomId.value = ScannerId();
    ScannerSend(param, randomId.value, ScannedPage(), "pdf");
    scanOrBrowse.value = "SCAN";
    return true;
}

// A folder: the files picked in the box (id FolderFiles) sent, then the link's own postback takes each in as a document.
function UploadFolder(param, ddl, randomId, scanOrBrowse) {
    if (!CheckDocType(ddl)) return false;
    var link = window.event.currentTarget, box = document.getElementById("FolderFiles");
    if (!box) {
        box = document.createElement("input");
        box.type = "file";
        box.multiple = true;
        box.id = "FolderFiles";
        link.parentNode.insertBefore(box, link.nextSibling);
    }
    box.onchange = function () {
        randomId.value = ScannerId();
        for (var i = 0; i < box.files.length; i++) {
            var name = box.files[i].name;
            ScannerSend(param, randomId.value + "_" + i, box.files[i], name.substring(name.lastIndexOf(".") + 1));
        }
        scanOrBrowse.value = "Folder";
        link.onclick = null;
        link.click();
    };
    return false;
}
