// Stand-in for the office's ActiveX controls, outside code that is not in this tree: the document editor that the editor
// pages write as <OBJECT id="controlObject" classid="CLSID:06201414-5004-4B63-9C55-DA0DFB851589"> (GetObjectHTML of
// 027 ClsCL, 008 clsClientLetters, 002 billClsCL: the document in the PARAM b64code, the place-holders' values in
// replacement as "[KEY]<P>value<R>..."), and the office's utility control objCOUtil, whose presence CheckAX reports.
// The editor shows the document's text in a box, the place-holders filled in; the page's SaveDocument takes it back
// (GetBase64) or has it posted to the save page the code reads (Save). objCOUtil opens a file handed to it (to preview
// or print) in a window: a PDF as such, any other as its text; where the browser blocks that window (one a page opens
// other than on a click, as when its load hands the file over), it gives the file as a download, Document.<ext>.
(function () {
    var clsid = /06201414-5004-4B63-9C55-DA0DFB851589/i;

    function show(binary, ext) {
        var b = new Uint8Array(binary.length);
        for (var i = 0; i < binary.length; i++) b[i] = binary.charCodeAt(i) & 255;
        var url = URL.createObjectURL(new Blob([b], { type: ext == '.pdf' ? 'application/pdf' : 'text/plain' }));
        var w = window.open(url);
        if (w) return w;
        var a = document.createElement('a');
        a.href = url;
        a.download = 'Document' + ext;
        document.body.appendChild(a);
        a.click();
        a.remove();
        return null;
    }

    window.objCOUtil = {
        OpenFile: function (b64, ext) { return show(atob(b64), ext); },
        PreviewRTF: function (rtf) { return show(rtf, '.rtf'); },
        PrintRTF: function (rtf) { return show(rtf, '.rtf'); }
    };

    function editor(obj) {
        var p = {};
        var params = obj.getElementsByTagName('param');
        for (var i = 0; i < params.length; i++) p[params[i].getAttribute('name').toLowerCase()] = params[i].getAttribute('value');
        var text = atob(p.b64code || '');
        if (p.replacement) atob(p.replacement).split('<R>').forEach(function (r) {
            var kv = r.split('<P>');
            if (kv.length == 2 && kv[0]) text = text.split(kv[0]).join(kv[1]);
        });
        var box = document.createElement('textarea');
        box.id = obj.id + 'Text';
        box.value = text;
        box.style.width = '100%';
        box.style.height = '30em';
        obj.parentNode.insertBefore(box, obj.nextSibling);
        obj.style.display = 'none';
        obj.GetBase64 = function () {
            var s = box.value;
            // characters past Latin-1: as RTF escapes (\uN?) in an RTF document, else '?'
            var rtf = s.indexOf('{\\rtf') == 0;
            s = s.replace(/[^\x00-\xff]/g, function (c) { var n = c.charCodeAt(0); return rtf ? '\\u' + (n > 32767 ? n - 65536 : n) + '?' : '?'; });
            // Mono gives a form body with no '=' back with one after it: a document whose base64 would have no padding
            // gets a line end after it.
            if (s.length % 3 == 0) s += '\n';
            return btoa(s);
        };
        // Posts "<name>###<base64>" (or the base64 alone) to the save page, which reads Request.Form.ToString(); gives its answer.
        obj.Save = function (url, name) {
            var r = new XMLHttpRequest();
            r.open('POST', url, false);
            r.setRequestHeader('Content-Type', 'application/x-www-form-urlencoded');
            r.send((name == null ? '' : encodeURIComponent(name) + '###') + obj.GetBase64().replace(/\+/g, '%2B'));
            return r.responseText;
        };
    }

    document.addEventListener('DOMContentLoaded', function () {
        var objs = document.getElementsByTagName('object');
        for (var i = 0; i < objs.length; i++) if (clsid.test(objs[i].getAttribute('classid') || '')) editor(objs[i]);
    });
})();
