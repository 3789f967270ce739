<%@ Page Language="C#" AutoEventWireup="true" Inherits="ClientLetters_FrmEditDocAx" %>
<html><head><script type="text/javascript" src="../Master/script/OfficeEditor.js"></script>
<script type="text/javascript">
// Exit: the letter or template in the office editor saved by FrmSaveByAjax under the name in the box; kept, the page goes back.
function SaveDocument(isExit) {
    var name = document.getElementById('TxtLetterName').value;
    if (name.replace(/\s/g, '') == '') { alert('Please enter the ' + document.getElementById('Lblcap').innerText); return false; }
    var answer = controlObject.Save('FrmSaveByAjax.aspx', name);
    if (answer != '1') { alert(answer); return false; }
    return true;
}
// A new letter's or template's name, asked on the letters' page (ShowMsg), in the name box.
document.addEventListener('DOMContentLoaded', function () {
    var box = document.getElementById('TxtLetterName'), name = sessionStorage.getItem('CLLetterName');
    if (box.value == '' && name) box.value = name;
    sessionStorage.removeItem('CLLetterName');
});
</script></head><body><form id="form1" runat="server">
<asp:Button ID="ButtonExit" runat="server" Text="Save and Exit" OnClick="ButtonExit_Click" />
<asp:HiddenField ID="HdnAssYear" runat="server" />
<asp:HiddenField ID="HdnCatId" runat="server" />
<asp:HiddenField ID="HdnEditFormId" runat="server" />
<asp:HiddenField ID="HdnFormId" runat="server" />
<asp:HiddenField ID="HdnPartyCode" runat="server" />
<asp:HiddenField ID="HdnSoftId" runat="server" />
<asp:HiddenField ID="HdnUserId" runat="server" />
<asp:Label ID="LblErr" runat="server" />
<asp:Label ID="Lblcap" runat="server" />
<asp:TextBox ID="TxtLetterName" runat="server" />
<div id="divMain" runat="server"></div>
</form></body></html>
