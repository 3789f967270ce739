<%@ Page Language="C#" AutoEventWireup="true" Inherits="DepartmentalLetter_FrmDLSave" %>
<html><head><script type="text/javascript" src="../Master/script/OfficeEditor.js"></script>
<script type="text/javascript">
// Exit: the letter or template in the office editor saved by FrmDLSaveByAjax under the name in the box; kept, the page goes back.
function SaveDocument(isExit) {
    var name = document.getElementById('TxtLetterName').value;
    if (name.replace(/\s/g, '') == '') { alert('Please enter the ' + document.getElementById('Lblcap').innerText); return false; }
    var answer = controlObject.Save('FrmDLSaveByAjax.aspx', name);
    if (answer.indexOf('sucess') != 0) { alert(answer); return false; }
    return true;
}
</script></head><body><form id="form1" runat="server">
<asp:Button ID="BtnDMS" runat="server" Text="DMS" />
<asp:Button ID="ButtonExit" runat="server" Text="Save and Exit" OnClick="ButtonExit_Click" />
<asp:HiddenField ID="DMSDOCID" runat="server" />
<asp:HiddenField ID="HdnAssYear" runat="server" />
<asp:HiddenField ID="HdnAttachStr" runat="server" />
<asp:HiddenField ID="HdnCatId" runat="server" />
<asp:HiddenField ID="HdnEditFormId" runat="server" />
<asp:HiddenField ID="HdnFormId" runat="server" />
<asp:HiddenField ID="HdnIsDefault" runat="server" />
<asp:HiddenField ID="HdnPartyCode" runat="server" />
<asp:HiddenField ID="HdnSoftId" runat="server" />
<asp:HiddenField ID="HdnUserId" runat="server" />
<asp:HiddenField ID="HdnupType" runat="server" />
<asp:Label ID="LblErr" runat="server" />
<asp:Label ID="Lblcap" runat="server" />
<asp:TextBox ID="TxtLetterName" runat="server" />
<div id="divMain" runat="server"></div>
<div id="divpreview" runat="server"></div>
<div id="dvHide" runat="server"></div>
<div id="flashupload" runat="server"></div>
<asp:HyperLink ID="lnkbrowAttach" runat="server" />
<div id="tdflupload" runat="server"></div>
<asp:TextBox ID="txtdoctyp1" runat="server" />
</form></body></html>
