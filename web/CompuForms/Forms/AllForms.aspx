<%@ Page Language="C#" Inherits="MireBex_Forms_AllForms" %>
<html><head runat="server"><title></title>
<script type="text/javascript" src="SaveField.js"></script>
<script type="text/javascript">
// The page's script (its code-behind starts it): each element is saved as it changes, under its name.
function AllFormsPageLoad(EntryID, PartyCode, FormId) { SaveFieldsOnChange('AllForms.aspx', {}, '?FormId=' + FormId + '&EntryID=' + EntryID); }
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
