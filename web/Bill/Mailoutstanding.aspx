<%@ Page Language="C#" AutoEventWireup="true" Inherits="Bill_Mailoutstanding" %>
<html><head runat="server"><title></title></head><body><form id="form1" runat="server">
<asp:DropDownList ID="ddlmsg" runat="server" />
<asp:DropDownList ID="ddltemplete" runat="server" DataTextField="TemplateName" DataValueField="TemplateId" />
<asp:TextBox ID="txtmsg" runat="server" />
<asp:TextBox ID="txtsubject" runat="server" />
<table id="TblMail" border="1"></table>
<script type="text/javascript">
// The bills due that the page mails: Ajex_SendMail.aspx's list (Func_id 1) for this page's RID, singlemail, sCodeno or GrpCode,
// a row each, with its box to tick it for the mail.
(function () {
    var x = new XMLHttpRequest(), t = document.getElementById('TblMail');
    x.open('GET', 'Ajex_SendMail.aspx?Func_id=1&' + location.search.substring(1), false);
    x.send();
    var r = JSON.parse(x.responseText);
    mailRows = r.data.clientdata;
    if (r.status != 'success') { t.insertRow(-1).insertCell(-1).innerText = r.data; return; }
    r.data.clientdata.forEach(function (o, i) {
        var k, h = i == 0 ? t.insertRow(-1) : null, row = t.insertRow(-1);
        for (k in o) {
            if (h) h.insertCell(-1).innerText = k;
            if (k == 'sel') row.insertCell(-1).innerHTML = '<input type="checkbox" id="sel_' + i + '" />';
            else row.insertCell(-1).innerText = o[k];
        }
    });
})();
// Send: the ticked rows' bills mailed (Ajex_SendMail.aspx's Func_id 6: each bill's PDF to its party's address, with the subject
// and text typed, #party Name# and #Amount# filled), a request a party (#Amount# is the total of a request's bills); its answers
// (code~1 for each party mailed) are told.
var mailRows;
function SendMail() {
    var parties = {}, sent = [];
    mailRows.forEach(function (o, i) {
        if (document.getElementById('sel_' + i).checked)
            (parties[o.codeno] = parties[o.codeno] || []).push({ codeno: o.codeno, sname: o.Name, email: o.email, bill_id: o.bill_id, company_id: o.company_id, amt: o.FeesDue });
    });
    for (var p in parties) {
        var x = new XMLHttpRequest();
        x.open('POST', 'Ajex_SendMail.aspx?Func_id=6&singlemail=0&SMSSUBJECT=' + encodeURIComponent(document.getElementById('txtsubject').value) +
            '&SMSText=' + encodeURIComponent(document.getElementById('txtmsg').value), false);
        x.send(JSON.stringify({ data: parties[p] }));
        sent.push(x.responseText.split('<')[0]);
    }
    alert(sent.join(','));
    return false;
}
// The template list's change, ddlch(list, text, subject, fields list, 0): the template's subject and text (Ajex_SendMail.aspx's
// templateid) in their boxes.
function ddlch(list, msg, subject, fields, which) {
    if (list.value == 0) return;
    var x = new XMLHttpRequest();
    x.open('GET', 'Ajex_SendMail.aspx?templateid=' + list.value, false);
    x.send();
    var t = JSON.parse(x.responseText)[0];
    subject.value = t.TemplateDesc;
    msg.value = t.MessageBody;
}
// Save template: the subject and text typed kept as a new template of the name typed (Ajex_SendMail.aspx's savenewtemplate,
// for this page's singlemail), then the page again with it listed.
function SaveTemplate() {
    var x = new XMLHttpRequest();
    x.open('POST', 'Ajex_SendMail.aspx?singlemail=' + (new URLSearchParams(location.search).get('singlemail') || 0), false);
    x.setRequestHeader('Content-Type', 'application/x-www-form-urlencoded');
    x.send('savenewtemplate=1&flnm=' + encodeURIComponent(document.getElementById('flnm').value) + '&SMSSUBJECT=' +
        encodeURIComponent(document.getElementById('txtsubject').value) + '&SMSText=' + encodeURIComponent(document.getElementById('txtmsg').value));
    location.replace(location.href);
    return false;
}
</script>
<input type="text" id="flnm" /><input type="button" id="BtnSaveTemplate" value="Save template" onclick="return SaveTemplate();" />
<input type="button" id="BtnSend" value="Send" onclick="return SendMail();" />
</form></body></html>
