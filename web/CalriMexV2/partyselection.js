// The client of ~/CalriMexV2/partyselection.aspx (CalriMexV2_partyselection), whose startup script calls SetSoftware(N,1)
// and names sSelectPartyPath and sXsltPath: the parties listed, a party picked, checked (AjaxV2.aspx?Action=4) and opened
// in the module's page (hdnFrom's for 999/998, else the page the module call frmswitchboardreturnstr.aspx answers), the
// module's Add (PartyCreation, where the caller offers it with addc=yes), the Exit to hdnExit's page.
var swNo, modulePage = '';

function Field(id) { return document.getElementById(id); }

function Get(url) {
    var x = new XMLHttpRequest();
    x.open('GET', url + (url.indexOf('?') < 0 ? '?' : '&') + '_=' + new Date().getTime(), false);
    x.send(null);
    return x;
}

// A page the code names from the application's root (~/X/Y.aspx, ~//X//Y.aspx), from this folder.
function AppUrl(page) { return page.replace(/\/\//g, '/').replace(/^~\//, '../'); }

function SetSoftware(sw, n) {
    swNo = sw;
    if (sw != 999 && sw != 998) {
        // the module call sets the session's software and rights and answers status#page#survey#year
        var a = Get('frmswitchboardreturnstr.aspx?swid=' + sw + '&sessionSoftware=' + sw + '&buttontext=').responseText.split('#');
        if (a[0] == '7') { alert(a[1]); location.href = 'switchboard.aspx'; return; }
        if (a[0] == '1') modulePage = a[1];
    }
    var xsl = new XSLTProcessor();
    xsl.importStylesheet(Get(sXsltPath).responseXML);
    var list = Field('PartyList');
    list.innerHTML = '';
    list.appendChild(xsl.transformToFragment(Get(sSelectPartyPath + '?swid=' + sw).responseXML, document));
    if (/[?&]addc=yes/i.test(location.search)) {
        // the user's setup: no Add once the parties allowed are made
        var lim = JSON.parse(Get('AjaxV2.aspx?Action=1').responseText).TMPL_Limit;
        Field('AddParty').style.display = lim.PartyAllowed != '' && +lim.PartyExist >= +lim.PartyAllowed ? 'none' : '';
    }
    // PartyCreation comes back with the party it made
    var made = /[?&]CodeNo=([^&]*)/i.exec(location.search);
    if (made) SelectParty(decodeURIComponent(made[1]));
}

function PartyClick(e) {
    var code = e.target.getAttribute('data-code');
    if (code != null) SelectParty(code);
    return false;
}

function SelectParty(code) {
    var c = JSON.parse(Get('AjaxV2.aspx?Action=4&swId=' + swNo + '&CodeNo=' + encodeURIComponent(code)).responseText).CodeSelect;
    if (c.EX == 0) { alert('Party Not Exist'); return; }
    if (c.PR == 0) { alert('You do not have permission for this party'); return; }
    if (c.PA == 1 && Md5(prompt('Password of the party' + (c.PHI != '' ? ' (hint: ' + c.PHI + ')' : ''), '') || '') != c.PHS) { alert('Wrong password'); return; }
    Field('hdnCode').value = code;
    var page = swNo == 999 || swNo == 998 ? Field('hdnFrom').value : modulePage;
    // a module answered with this page itself works in its ribbon, whose pages stand in no part
    if (page == '' || /partyselection\.aspx/i.test(page)) { Field('Selected').innerHTML = code + ' selected'; return; }
    location.href = AppUrl(page) + (page.indexOf('?') < 0 ? '?' : '&') + 'CodeNo=' + encodeURIComponent(code) + '&RefCodeNo=' + encodeURIComponent(code);
}

function AddParty() {
    location.href = 'PartyCreation.aspx?Status=' + Field('ddlStatus').value + '&SwId=' + swNo;
    return false;
}

function ExitPage() {
    location.href = Field('hdnExit').value != '' ? AppUrl(Field('hdnExit').value) : 'switchboard.aspx';
    return false;
}

// MD5 of a text's UTF-8 bytes in hex, as SoltaLio.Common.GetMD5Hash gives the party's password (Action=4's PHS).
function Md5(s) {
    s = unescape(encodeURIComponent(s));
    var n = ((s.length + 8) >> 6) + 1, w = [], k = [], i, j;
    var r = [7, 12, 17, 22, 5, 9, 14, 20, 4, 11, 16, 23, 6, 10, 15, 21], h = [0x67452301, 0xefcdab89, 0x98badcfe, 0x10325476];
    for (i = 0; i < n * 16; i++) w[i] = 0;
    for (i = 0; i < s.length; i++) w[i >> 2] |= s.charCodeAt(i) << ((i % 4) * 8);
    w[i >> 2] |= 0x80 << ((i % 4) * 8);
    w[n * 16 - 2] = s.length * 8;
    for (i = 0; i < 64; i++) k[i] = Math.floor(Math.abs(Math.sin(i + 1)) * 4294967296) | 0;
    for (j = 0; j < w.length; j += 16) {
        var a = h[0], b = h[1], c = h[2], d = h[3];
        for (i = 0; i < 64; i++) {
            var f = i < 16 ? (b & c) | (~b & d) : i < 32 ? (d & b) | (~d & c) : i < 48 ? b ^ c ^ d : c ^ (b | ~d);
            var g = i < 16 ? i : i < 32 ? (5 * i + 1) % 16 : i < 48 ? (3 * i + 5) % 16 : (7 * i) % 16;
            var x = (a + f + k[i] + w[j + g]) | 0, sh = r[(i >> 4) * 4 + i % 4];
            a = d; d = c; c = b;
            b = (b + ((x << sh) | (x >>> (32 - sh)))) | 0;
        }
        h[0] = (h[0] + a) | 0; h[1] = (h[1] + b) | 0; h[2] = (h[2] + c) | 0; h[3] = (h[3] + d) | 0;
    }
    var out = '';
    for (i = 0; i < 16; i++) out += ('0' + ((h[i >> 2] >>> ((i % 4) * 8)) & 255).toString(16)).slice(-2);
    return out;
}
