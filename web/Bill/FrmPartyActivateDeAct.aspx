<%@ Page Language="C#" AutoEventWireup="true" Inherits="Bill_FrmPartyActivateDeAct" %>
<html><head runat="server"><title></title>
<script type="text/javascript">
// "Press F6/F7/F8" (the page's labels): the party of the row clicked is set aside for the year as a free case (F6), a fee
// with the firm (F7) or another case (F8), or made active again when it already stands so, through FrmBlank.aspx
// (FormName=ActDeact); the list is then read again.
var party = null;
document.onclick = function (e) {
    var r = e.target.closest('#Repeater1 tr');
    if (!r || r.rowIndex == 0) return;
    if (party) party.style.backgroundColor = '';
    party = r;
    r.style.backgroundColor = '#c0d8f0';
};
document.onkeydown = function (e) {
    var t = { F6: 1, F7: 2, F8: 3 }[e.key];
    if (!t || !party) return true;
    var x = new XMLHttpRequest();
    x.open('GET', 'FrmBlank.aspx?FormName=ActDeact&RStr=' + encodeURIComponent(party.cells[0].innerText.trim()) + '&Type=' + (party.cells[2].innerText.trim() == t ? 0 : t), false);
    x.send();
    location.reload();
    return false;
};
</script></head><body><form id="form1" runat="server">
<asp:Label ID="LblFeeFirm" runat="server" />
<asp:Label ID="LblFree" runat="server" />
<asp:Label ID="LblOts" runat="server" />
<asp:GridView ID="Repeater1" runat="server" />
<asp:Label ID="lblf1" runat="server" />
<asp:Label ID="lblf2" runat="server" />
<asp:Label ID="lblf3" runat="server" />
</form></body></html>
