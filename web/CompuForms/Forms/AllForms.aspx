<%@ Page Language="C#" Inherits="MireBex_Forms_AllForms" %>
<html><head runat="server"><title></title>
<script type="text/javascript" src="SaveField.js"></script>
<script type="text/javascript">
// The page's script (its code-behind starts it): each element is saved as it changes, under its name.
function AllFormsPageLoad(EntryID, PartyCode, FormId) { SaveFieldsOnChange('AllForms.aspx', {}, '?FormId=' + FormId + '&EntryID=' + EntryID); }
// A grid element's Click Here: its rows (AllFormsGrid) in a window of their own, as a dialog; once it is closed, the
// element's next function (its Grid_NextFun's, if it names one) runs.
function ShowGrid1(url, nextFun) {
    var w = window.open(url, '_blank', 'height=550,width=900,scrollbars=yes,resizable=yes');
    var timer = setInterval(function () { if (w.closed) { clearInterval(timer); if (nextFun) window[nextFun](); } }, 300);
}
</script>
</head><body>
<form id="form1" runat="server">
<asp:ScriptManager ID="ScriptManager1" runat="server" />
<asp:Button ID="BtnTaxImport" runat="server" Text="Import tax data" />
<asp:Button ID="BttnClose1" runat="server" Text="Close" />
<asp:HiddenField ID="Form_Remark" runat="server" />
<asp:HiddenField ID="HdnFromSoftId" runat="server" />
<asp:HiddenField ID="Hdn_AsPerItdSiteChange7Jun21" runat="server" />
<asp:HiddenField ID="Hdn_AssYear" runat="server" />
<asp:HiddenField ID="Hdn_Entry_Id" runat="server" />
<asp:HiddenField ID="Hdn_FormId" runat="server" />
<asp:HiddenField ID="Hdn_FormNo" runat="server" />
<asp:HiddenField ID="Hdn_Status" runat="server" />
<asp:PlaceHolder ID="PHolder" runat="server" />
<asp:TextBox ID="TxtStringData1" runat="server" />
<div id="divTabs" runat="server"></div>
<span id="spTaxImp" runat="server" visible="false"></span>
<span id="spnAYear" runat="server"></span>
<span id="spnFormDescription" runat="server"></span>
<span id="spnFormName" runat="server"></span>
<span id="spnPartyDetail" runat="server"></span>
</form></body></html>
