<%@ Page Language="C#" Inherits="Forms_Default" %>
<html><head runat="server"><title></title>
<script type="text/javascript">
// The first page's script (its code-behind starts PageLoadDefault): the forms on new screens (hdnNewScreenForms) open
// on their own pages, on the entry that Create makes or opens again (Default.aspx?taxformid=, handed on to AllForms,
// whose Hdn_Entry_Id names it).
var newScreenPages = { '8': '../../MireBex/Forms/Form8.aspx', '30': 'FORM61.aspx', '36': 'FORM15CB.aspx', '70': '../../MireBex/Forms/FORM1.aspx' };
function PageLoadDefault() {
    var ids = document.getElementById('hdnNewScreenForms').value.split('~');
    var links = document.getElementsByTagName('a');
    for (var i = 0; i < links.length; i++) {
        var m = /taxformid=(\d+)$/.exec(links[i].getAttribute('href') || '');
        if (m && ids.indexOf(m[1]) >= 0 && newScreenPages[m[1]])
            links[i].onclick = (function (id) { return function () { OpenNewScreen(id); return false; }; })(m[1]);
    }
}
// Form 15CA's two screens
newScreenPages['61'] = '../../MireBex/Forms/Form15CA.aspx';
newScreenPages['62'] = 'FORM15CANew.aspx';
function OpenNewScreen(id) {
    var x = new XMLHttpRequest();
    x.open('GET', 'Default.aspx?taxformid=' + id, false);
    x.send();
    var m = /name="Hdn_Entry_Id"[^>]*value="(\d+)"/.exec(x.responseText);
    if (m) location.href = newScreenPages[id] + '?EntryID=' + m[1];
}
</script>
</head><body>
<form id="form1" runat="server">
<asp:ScriptManager ID="ScriptManager1" runat="server" />
<asp:DropDownList ID="CmbYear" runat="server" />
<asp:Button ID="BtnExit" runat="server" Text="Exit" OnClick="BtnExit_Click" />
<asp:HiddenField ID="HdnBelvanex" runat="server" />
<asp:HiddenField ID="HdnTanBelvanex" runat="server" />
<asp:HiddenField ID="Hiddensignname" runat="server" />
<asp:GridView ID="Lstforms" runat="server" AutoGenerateColumns="false">
<Columns>
<asp:BoundField DataField="FormName" HeaderText="Form" />
<asp:BoundField DataField="Description" HeaderText="Description" />
<asp:HyperLinkField Text="Create" DataNavigateUrlFields="FormId" DataNavigateUrlFormatString="Default.aspx?taxformid={0}" />
</Columns>
</asp:GridView>
<asp:HiddenField ID="hdnEFilingUserId" runat="server" />
<asp:HiddenField ID="hdnNewScreenForms" runat="server" />
<asp:HiddenField ID="hdnPanOfDSC" runat="server" />
<asp:HiddenField ID="hdnShow10IA" runat="server" />
<asp:HiddenField ID="hdnShow10IC" runat="server" />
<asp:HiddenField ID="hdnShow10IE" runat="server" />
<asp:HiddenField ID="hdnShow10IEA" runat="server" />
<asp:HiddenField ID="hdnShow10IF" runat="server" />
<asp:HiddenField ID="hdnShow3CFIII" runat="server" />
<asp:HiddenField ID="hdnShow3CFI_II" runat="server" />
<asp:HiddenField ID="hdnStatus" runat="server" />
<asp:HiddenField ID="hdnisNewITDChanges" runat="server" />
<asp:Label ID="lblAddress" runat="server" />
<asp:Label ID="lblPartyCode" runat="server" />
<asp:Label ID="lblPartyName" runat="server" />
<asp:LinkButton ID="lnkCopyPassword" runat="server" />
<asp:LinkButton ID="lnkSigningPAN" runat="server" Text="Signing PAN" />
<asp:RadioButtonList ID="rdDscType" runat="server" />
<asp:RadioButtonList ID="rdUploadType" runat="server" />
<asp:TextBox ID="txtSigningPAN" runat="server" />
<asp:TextBox ID="txt_Ass_BOB" runat="server" />
<asp:TextBox ID="txt_Ass_PAN" runat="server" />
<asp:TextBox ID="txt_Ass_PASS" runat="server" />
<asp:TextBox ID="txt_Ass_TAN" runat="server" />
<asp:TextBox ID="txt_Ass_TanPASS" runat="server" />
</form></body></html>
