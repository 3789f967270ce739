<%@ Page Language="C#" AutoEventWireup="true" Inherits="CL_Default" %>
<%@ Register Assembly="AjaxControlToolkit" Namespace="AjaxControlToolkit" TagPrefix="ajax" %>
<html><head><script type="text/javascript" src="../Master/script/OfficeEditor.js"></script>
<script type="text/javascript">
// A letter clicked in the grid (DocId, FormID, DocName, FormName, PartyCode, AssYear, SoftId, ...): the one the buttons use.
function rowOnClick(grid, rowIndex, formId, docId, assYear, softId, row) {
    var c = row.cells;
    docId.value = c[0].innerText; formId.value = c[1].innerText; assYear.value = c[5].innerText; softId.value = c[6].innerText;
    for (var i = 0; i < grid.rows.length; i++) grid.rows[i].style.background = i == rowIndex + 1 ? '#ccc' : '';
}
function setMouseover(rowIndex, grid) { grid.rows[rowIndex + 1].style.color = '#00f'; }
function setMouseout(rowIndex, grid) { grid.rows[rowIndex + 1].style.color = ''; }
// Create or a new template: the name asked, kept for the editor page's name box; cancelled, nothing is posted.
function ShowMsg(isNew, isTemplate) {
    if (isNew != '1') return true;
    var name = prompt(isTemplate == '1' ? 'Template Name' : 'Letter Name', '');
    if (name == null) return false;
    sessionStorage.setItem('CLLetterName', name);
    return true;
}
// The clients' choice: the selection list and its buttons of the choice made (1 selected clients, 3 selected group).
function SetButton(selClient, selGroup, newSel, ddlClient, ddlGroup) {
    var r = document.querySelector('#RdoClient input:checked'), v = r ? r.value : '0';
    selClient.style.display = ddlClient.style.display = v == '1' ? 'inline' : 'none';
    selGroup.style.display = ddlGroup.style.display = v == '3' ? 'inline' : 'none';
    newSel.style.display = v == '1' || v == '3' ? 'inline' : 'none';
}
// The name of a new selection, read by BtnNewSelection.
function newSelection() {
    var n = prompt('Name of the new selection', '');
    document.getElementById('hdnInput').value = n || '';
    return !!n;
}
// The letter given back for preview or print (base64 RTF) handed to the office's control.
window.addEventListener('load', function () {
    ['hdn_RTFCode', 'hdn_RTFPrintCode'].forEach(function (id) {
        var f = document.getElementById(id);
        if (f.value != '') { objCOUtil.OpenFile(f.value, '.rtf'); f.value = ''; }
    });
});
</script></head><body><form id="form1" runat="server">
<asp:ScriptManager ID="ScriptManager1" runat="server" />
<asp:HiddenField ID="ActiveXVersion" runat="server" />
<asp:Button ID="BtnCreate" runat="server" Text="Create" OnClick="BtnCreate_Click" />
<asp:Button ID="BtnDelete" runat="server" Text="Delete" OnClick="BtnDelete_Click" />
<asp:Button ID="BtnEdit" runat="server" Text="Edit" OnClick="BtnEdit_Click" />
<asp:Button ID="BtnFbt" runat="server" Text="FBT" OnClick="BtnFbt_Click" />
<asp:Button ID="BtnNewSelection" runat="server" Text="New Selection" OnClientClick="return newSelection();" OnClick="BtnNewSelection_Click" />
<asp:Button ID="BtnPreview" runat="server" Text="Preview" OnClick="BtnPreview_Click" />
<asp:Button ID="BtnPrint" runat="server" Text="Print" OnClick="BtnPrint_Click" />
<asp:Button ID="BtnRoc" runat="server" Text="ROC" OnClick="BtnRoc_Click" />
<asp:Button ID="BtnSer" runat="server" Text="Service Tax" OnClick="BtnSer_Click" />
<asp:Button ID="BtnTax" runat="server" Text="Tax" OnClick="BtnTax_Click" />
<asp:Button ID="BtnTds" runat="server" Text="TDS" OnClick="BtnTds_Click" />
<asp:Button ID="BtnTempDelete" runat="server" Text="Delete Template" OnClick="BtnTempDelete_Click" />
<asp:Button ID="BtnTempModify" runat="server" Text="Modify Template" OnClick="BtnTempModify_Click" />
<asp:Button ID="BtnTempNew" runat="server" Text="New Template" OnClick="BtnTempNew_Click" />
<asp:Button ID="BtnVat" runat="server" Text="VAT" OnClick="BtnVat_Click" />
<asp:Button ID="Button5" runat="server" Text="File" OnClick="Button5_Click" />
<asp:Button ID="Button6" runat="server" Text="Created" OnClick="Button6_Click" />
<asp:Button ID="ButtonSelClient" runat="server" Text="Select" OnClick="ButtonSelClient_Click" />
<asp:Button ID="ButtonSelGroup" runat="server" Text="Select" OnClick="ButtonSelGroup_Click" />
<asp:DropDownList ID="DCLAssYear" runat="server" AutoPostBack="true" OnSelectedIndexChanged="DCLAssYear_SelectedIndexChanged" />
<asp:DropDownList ID="DDLClient" runat="server" />
<asp:DropDownList ID="DDLGroup" runat="server" />
<asp:GridView ID="GrvCreatedForms" runat="server" OnRowDataBound="GrvCreatedForms_RowDataBound" />
<asp:HiddenField ID="HdnAssYear" runat="server" />
<asp:HiddenField ID="HdnCreate" runat="server" />
<asp:HiddenField ID="HdnDelete" runat="server" />
<asp:HiddenField ID="HdnDocId" runat="server" />
<asp:HiddenField ID="HdnFormId" runat="server" />
<asp:HiddenField ID="HdnPrint" runat="server" />
<asp:HiddenField ID="HdnSoftId" runat="server" />
<asp:HiddenField ID="HdnUID" runat="server" />
<asp:HiddenField ID="HdnUserId" runat="server" />
<asp:HiddenField ID="IsActiveX" runat="server" />
<asp:Label ID="LblSoft" runat="server" />
<asp:Literal ID="LiteralMsg" runat="server" />
<asp:RadioButtonList ID="RadioButtonListAssYear" runat="server" AutoPostBack="true" OnSelectedIndexChanged="RadioButtonListAssYear_SelectedIndexChanged"><asp:ListItem Value="0">All Years</asp:ListItem><asp:ListItem Value="1">Selected Year</asp:ListItem></asp:RadioButtonList>
<asp:RadioButtonList ID="RadioButtonListSoft" runat="server"><asp:ListItem Value="0">All Software</asp:ListItem><asp:ListItem Value="1">This Software</asp:ListItem></asp:RadioButtonList>
<asp:RadioButtonList ID="RdoClient" runat="server" AutoPostBack="true" OnSelectedIndexChanged="RdoClient_SelectedIndexChanged"><asp:ListItem Value="0">All Clients</asp:ListItem><asp:ListItem Value="1">Selected Clients</asp:ListItem><asp:ListItem Value="2">All Groups</asp:ListItem><asp:ListItem Value="3">Selected Group</asp:ListItem></asp:RadioButtonList>
<asp:RadioButtonList ID="RdoSort" runat="server"><asp:ListItem Value="0">Code</asp:ListItem><asp:ListItem Value="1">Name</asp:ListItem></asp:RadioButtonList>
<ajax:TabContainer ID="TabContainer1" runat="server">
<ajax:TabPanel ID="TabLstRefund" runat="server"><HeaderTemplate>
<asp:Panel ID="PnlHead1" runat="server">Refund</asp:Panel></HeaderTemplate><ContentTemplate>
<asp:ListBox ID="LstRefund" runat="server" DataMember="1" /></ContentTemplate></ajax:TabPanel>
<ajax:TabPanel ID="TabLstStay" runat="server"><HeaderTemplate>
<asp:Panel ID="PnlHead2" runat="server">Stay</asp:Panel></HeaderTemplate><ContentTemplate>
<asp:ListBox ID="LstStay" runat="server" DataMember="2" /></ContentTemplate></ajax:TabPanel>
<ajax:TabPanel ID="TabLstWiddDeed" runat="server"><HeaderTemplate>
<asp:Panel ID="PnlHead3" runat="server">Deeds</asp:Panel></HeaderTemplate><ContentTemplate>
<asp:ListBox ID="LstWiddDeed" runat="server" DataMember="3" /></ContentTemplate></ajax:TabPanel>
</ajax:TabContainer>
<asp:HiddenField ID="hdnInput" runat="server" />
<asp:HiddenField ID="hdn_RTFCode" runat="server" />
<asp:HiddenField ID="hdn_RTFPrintCode" runat="server" />
<asp:TextBox ID="txtCreateDate" runat="server" />
<asp:TextBox ID="txtFileDate" runat="server" />
<asp:Button ID="BtnExit" runat="server" Text="Exit" OnClick="BtnExit_Click" />
<asp:LinkButton ID="LnkCO_Home" runat="server" Text="Home" OnClick="LnkCO_Home_Click" />
</form></body></html>
