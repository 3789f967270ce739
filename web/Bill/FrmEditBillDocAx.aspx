<%@ Page Language="C#" AutoEventWireup="true" Inherits="Bill_FrmEditDocAx" %>
<html><head runat="server"><title></title>
<script type="text/javascript" src="../Master/script/OfficeEditor.js"></script>
<script type="text/javascript">
// Exit: the format in the office editor saved by FrmDLSaveByFormat.aspx under the name in the box; kept, the page goes back.
function SaveDocument(isExit) {
    var name = document.getElementById('TxtLetterName').value;
    if (name.replace(/\s/g, '') == '') { alert('Please enter the name'); return false; }
    var answer = controlObject.Save('FrmDLSaveByFormat.aspx', name);
    if (answer != '1') { alert(answer); return false; }
    return true;
}
</script></head><body><form id="form1" runat="server">
<asp:Button ID="ButtonExit" runat="server" Text="Save and Exit" OnClick="ButtonExit_Click" />
<asp:HiddenField ID="HdnEditFormId" runat="server" />
<asp:HiddenField ID="HdnFormId" runat="server" />
<asp:HiddenField ID="HdnIsDefault" runat="server" />
<asp:Label ID="LblErr" runat="server" />
<asp:Label ID="Lblcap" runat="server" />
<asp:TextBox ID="TxtLetterName" runat="server" />
<span id="divMain" runat="server"></span>
</form></body></html>
