<%@ Page Language="C#" AutoEventWireup="true" Inherits="Dpt_Default" %>
<%@ Register Assembly="AjaxControlToolkit" Namespace="AjaxControlToolkit" TagPrefix="ajax" %>
<html><head><script type="text/javascript" src="../Master/script/OfficeEditor.js"></script>
<script type="text/javascript">
// A letter of the grid clicked: its template, id, year, software and category (the last two columns) go to the hidden
// fields the buttons read.
function rowOnClick(grid, rowIndex, formId, docId, assYear, softId, row, catId) {
    var c = row.cells;
    formId.value = c[c.length - 2].innerText; docId.value = row.querySelector('input[type=hidden]').value; assYear.value = c[2].innerText;
    softId.value = c[5].innerText; catId.value = c[c.length - 1].innerText;
    for (var i = 0; i < grid.rows.length; i++) grid.rows[i].style.background = i == rowIndex + 1 ? '#ccc' : '';
}
// The grid's row under the mouse.
function setMouseover(rowIndex, grid) { grid.rows[rowIndex + 1].style.color = '#00f'; }
function setMouseout(rowIndex, grid) { grid.rows[rowIndex + 1].style.color = ''; }
// Create, edit or a template: a new letter's or template's name asked (HdncrtFlname, the save page's name); cancelled, nothing is posted.
function ShowMsg(isNew, isTemplate) {
    if (isNew != '1') return true;
    var name = prompt(isTemplate == '1' ? 'Template Name' : 'Letter Name', '');
    if (name == null) return false;
    document.getElementById('HdncrtFlname').value = name;
    return true;
}
// Preview, print or PDF of the letter chosen: its file from RtfAjax.aspx (base64), handed to the office's control, or else
// opened in a new window.
function Preview_Print(hdnPrint, hdnFormId, isPrint, isPdf, codeNo) {
    if (document.getElementById(hdnPrint).value == 'False') { alert('You Do Not Have Permission For This Operation'); return; }
    if (document.getElementById(hdnFormId).value == '') { alert('Please Select Form From List'); return; }
    var r = new XMLHttpRequest();
    r.open('GET', 'RtfAjax.aspx?DocId=' + HdnDocId.value + '&isPrint=' + isPrint + '&isPdf=' + isPdf + '&Categry=' + encodeURIComponent(HdnCategry.value), false);
    r.send();
    if (window.objCOUtil) { objCOUtil.OpenFile(r.responseText, isPdf ? '.pdf' : '.rtf'); return; }
    var s = atob(r.responseText), b = new Uint8Array(s.length);
    for (var i = 0; i < s.length; i++) b[i] = s.charCodeAt(i);
    window.open(URL.createObjectURL(new Blob([b], { type: isPdf ? 'application/pdf' : 'application/rtf' })));
}
</script></head><body><form id="form1" runat="server">
<script type="text/javascript" src="../Master/script/CheckAX.js"></script>
<asp:ScriptManager ID="ScriptManager1" runat="server" />
<asp:HiddenField ID="ActiveXVersion" runat="server" />
<asp:Button ID="BtnCreate" runat="server" Text="Create" OnClick="BtnCreate_Click" />
<asp:Button ID="BtnDelete" runat="server" Text="Delete" OnClick="BtnDelete_Click" />
<asp:Button ID="BtnEMail" runat="server" Text="E-mail" OnClick="BtnEMail_Click" />
<asp:Button ID="BtnEdit" runat="server" Text="Edit" OnClick="BtnEdit_Click" />
<asp:Button ID="BtnFbt" runat="server" Text="FBT" OnClick="BtnFbt_Click" />
<asp:Button ID="BtnGST" runat="server" Text="GST" OnClick="BtnGST_Click" />
<asp:Button ID="BtnPdf" runat="server" Text="PDF" OnClick="BtnPdf_Click" />
<asp:Button ID="BtnPreview" runat="server" Text="Preview" OnClick="BtnPreview_Click" />
<asp:Button ID="BtnRoc" runat="server" Text="ROC" OnClick="BtnRoc_Click" />
<asp:Button ID="BtnSer" runat="server" Text="Service tax" OnClick="BtnSer_Click" />
<asp:Button ID="BtnShow" runat="server" Text="Show" OnClick="BtnShow_Click" />
<asp:Button ID="BtnTax" runat="server" Text="Tax" OnClick="BtnTax_Click" />
<asp:Button ID="BtnTds" runat="server" Text="TDS" OnClick="BtnTds_Click" />
<asp:Button ID="BtnTempDelete" runat="server" Text="Delete template" OnClick="BtnTempDelete_Click" />
<asp:Button ID="BtnTempModify" runat="server" Text="Modify template" OnClick="BtnTempModify_Click" />
<asp:Button ID="BtnTempNew" runat="server" Text="New template" OnClick="BtnTempNew_Click" />
<asp:Button ID="BtnVat" runat="server" Text="VAT" OnClick="BtnVat_Click" />
<asp:Button ID="BttnAttach" runat="server" Text="Attach" OnClick="BttnAttach_Click" />
<asp:Button ID="BttnPrint" runat="server" Text="Print" OnClick="BttnPrint_Click" />
<asp:Button ID="Button5" runat="server" Text="file" OnClick="Button5_Click" />
<asp:Button ID="Button6" runat="server" Text="Set creation date" OnClick="Button6_Click" />
<asp:DropDownList ID="DdlAssYear" runat="server" AutoPostBack="true" OnSelectedIndexChanged="DdlAssYear_SelectedIndexChanged" />
<asp:GridView ID="GrvCreatedForms" runat="server" AutoGenerateColumns="false" OnRowDataBound="GrvCreatedForms_RowDataBound"><Columns><asp:BoundField DataField="DocName" HeaderText="Letter" /><asp:BoundField DataField="FormName" HeaderText="Template" /><asp:TemplateField HeaderText="Year"><ItemTemplate><asp:Label ID="Lblyr" runat="server" Text='<%# Eval("AssYear") %>' /><asp:HiddenField ID="hdnDId" runat="server" Value='<%# Eval("DocId") %>' /></ItemTemplate></asp:TemplateField><asp:BoundField DataField="CreationDate" HeaderText="Created" /><asp:BoundField DataField="FiledDate" HeaderText="Filed" /><asp:BoundField DataField="SoftId" HeaderText="Software" /><asp:TemplateField HeaderText="DMS"><ItemTemplate><asp:HyperLink ID="lnkopen" runat="server" Text="Open" /><asp:HyperLink ID="lnkAttach" runat="server" Text="Attachments" /></ItemTemplate></asp:TemplateField><asp:BoundField DataField="FormID" HeaderText="Template no." /><asp:BoundField DataField="CategoryID" HeaderText="Category" /></Columns></asp:GridView>
<asp:HiddenField ID="HdnAssYear" runat="server" />
<asp:HiddenField ID="HdnCatId" runat="server" />
<asp:HiddenField ID="HdnCategry" runat="server" />
<asp:HiddenField ID="HdnCreate" runat="server" />
<asp:HiddenField ID="HdnDelete" runat="server" />
<asp:HiddenField ID="HdnDocId" runat="server" />
<asp:HiddenField ID="HdnEmail1" runat="server" />
<asp:HiddenField ID="HdnEmail2" runat="server" />
<asp:HiddenField ID="HdnFormId" runat="server" />
<asp:HiddenField ID="HdnPrint" runat="server" />
<asp:HiddenField ID="HdnSoftId" runat="server" />
<asp:HiddenField ID="HdnTabIndex" runat="server" />
<asp:HiddenField ID="HdnUID" runat="server" />
<asp:HiddenField ID="HdnUserId" runat="server" />
<asp:HiddenField ID="HdncrtFlname" runat="server" />
<asp:HiddenField ID="IsActiveX" runat="server" />
<asp:Label ID="LblAddress" runat="server" />
<asp:Label ID="LblEMail" runat="server" />
<asp:Label ID="LblPartyCode" runat="server" />
<asp:Label ID="LblPartyName" runat="server" />
<asp:Label ID="LblSoft" runat="server" />
<asp:Literal ID="LiteralMsg" runat="server" />
<asp:RadioButtonList ID="RadioButtonListAssYear" runat="server" AutoPostBack="true" OnSelectedIndexChanged="RadioButtonListAssYear_SelectedIndexChanged"><asp:ListItem Value="0">All Years</asp:ListItem><asp:ListItem Value="1">Selected Year</asp:ListItem></asp:RadioButtonList>
<asp:RadioButtonList ID="RadioButtonListCat" runat="server"><asp:ListItem Value="0">All</asp:ListItem><asp:ListItem Value="1">Selected</asp:ListItem></asp:RadioButtonList>
<asp:RadioButtonList ID="RadioButtonListSoft" runat="server"><asp:ListItem Value="0">All Software</asp:ListItem><asp:ListItem Value="1">This Software</asp:ListItem></asp:RadioButtonList>
<ajax:TabContainer ID="TabContainer1" runat="server">
<ajax:TabPanel ID="TabLstRefund" runat="server"><HeaderTemplate>
<asp:Panel ID="Panel8" runat="server">Refund</asp:Panel></HeaderTemplate><ContentTemplate>
<asp:ListBox ID="LstRefund" runat="server" DataMember="1" /></ContentTemplate></ajax:TabPanel>
<ajax:TabPanel ID="TabLstStay" runat="server"><HeaderTemplate>
<asp:Panel ID="Panel9" runat="server">Stay</asp:Panel></HeaderTemplate><ContentTemplate>
<asp:ListBox ID="LstStay" runat="server" DataMember="2" /></ContentTemplate></ajax:TabPanel>
<ajax:TabPanel ID="TabLstWiddDeed" runat="server"><HeaderTemplate>
<asp:Panel ID="Panel10" runat="server">Will Deed</asp:Panel></HeaderTemplate><ContentTemplate>
<asp:ListBox ID="LstWiddDeed" runat="server" DataMember="3" /></ContentTemplate></ajax:TabPanel>
<ajax:TabPanel ID="TabLstGiftDeed" runat="server"><HeaderTemplate>
<asp:Panel ID="Panel11" runat="server">Gift Deed</asp:Panel></HeaderTemplate><ContentTemplate>
<asp:ListBox ID="LstGiftDeed" runat="server" DataMember="4" /></ContentTemplate></ajax:TabPanel>
<ajax:TabPanel ID="TabLstGeneral" runat="server"><HeaderTemplate>
<asp:Panel ID="Panel12" runat="server">General</asp:Panel></HeaderTemplate><ContentTemplate>
<asp:ListBox ID="LstGeneral" runat="server" DataMember="5" /></ContentTemplate></ajax:TabPanel>
<ajax:TabPanel ID="TabLst154Application" runat="server"><HeaderTemplate>
<asp:Panel ID="Panel13" runat="server">154 Application</asp:Panel></HeaderTemplate><ContentTemplate>
<asp:ListBox ID="Lst154Application" runat="server" DataMember="6" /></ContentTemplate></ajax:TabPanel>
<ajax:TabPanel ID="TabLstAdjourment" runat="server"><HeaderTemplate>
<asp:Panel ID="Panel14" runat="server">Adjournment</asp:Panel></HeaderTemplate><ContentTemplate>
<asp:ListBox ID="LstAdjourment" runat="server" DataMember="7" /></ContentTemplate></ajax:TabPanel>
<ajax:TabPanel ID="TabLstAffidavit" runat="server"><HeaderTemplate>
<asp:Panel ID="Panel15" runat="server">Affidavit</asp:Panel></HeaderTemplate><ContentTemplate>
<asp:ListBox ID="LstAffidavit" runat="server" DataMember="8" /></ContentTemplate></ajax:TabPanel>
<ajax:TabPanel ID="TabLstAppealEffect" runat="server"><HeaderTemplate>
<asp:Panel ID="Panel16" runat="server">Appeal Effect</asp:Panel></HeaderTemplate><ContentTemplate>
<asp:ListBox ID="LstAppealEffect" runat="server" DataMember="9" /></ContentTemplate></ajax:TabPanel>
<ajax:TabPanel ID="TabLstAuthority" runat="server"><HeaderTemplate>
<asp:Panel ID="Panel17" runat="server">Authority</asp:Panel></HeaderTemplate><ContentTemplate>
<asp:ListBox ID="LstAuthority" runat="server" DataMember="10" /></ContentTemplate></ajax:TabPanel>
<ajax:TabPanel ID="TabLstCalculation" runat="server"><HeaderTemplate>
<asp:Panel ID="Panel18" runat="server">Calculation</asp:Panel></HeaderTemplate><ContentTemplate>
<asp:ListBox ID="LstCalculation" runat="server" DataMember="11" /></ContentTemplate></ajax:TabPanel>
<ajax:TabPanel ID="TabLstEarlyFixation" runat="server"><HeaderTemplate>
<asp:Panel ID="Panel19" runat="server">Early Fixation</asp:Panel></HeaderTemplate><ContentTemplate>
<asp:ListBox ID="LstEarlyFixation" runat="server" DataMember="12" /></ContentTemplate></ajax:TabPanel>
<ajax:TabPanel ID="TabLstPartnerdeed" runat="server"><HeaderTemplate>
<asp:Panel ID="Panel20" runat="server">Partnership Deed</asp:Panel></HeaderTemplate><ContentTemplate>
<asp:ListBox ID="LstPartnerdeed" runat="server" DataMember="13" /></ContentTemplate></ajax:TabPanel>
<ajax:TabPanel ID="TabLstAssessment" runat="server"><HeaderTemplate>
<asp:Panel ID="Panel21" runat="server">Assessment</asp:Panel></HeaderTemplate><ContentTemplate>
<asp:ListBox ID="LstAssessment" runat="server" DataMember="14" /></ContentTemplate></ajax:TabPanel>
</ajax:TabContainer>
<ajax:TabContainer ID="TabContainer2" runat="server">
<ajax:TabPanel ID="TabLstGen" runat="server"><HeaderTemplate>
<asp:Panel ID="Panel22" runat="server">General</asp:Panel></HeaderTemplate><ContentTemplate>
<asp:ListBox ID="LstGen" runat="server" DataMember="5" /></ContentTemplate></ajax:TabPanel>
</ajax:TabContainer>
<asp:TextBox ID="TxtAssYear" runat="server" />
<asp:TextBox ID="TxtChangeCode" runat="server" />
<asp:TextBox ID="TxtSearch" runat="server" />
<asp:Button ID="btnLogin" runat="server" Text="Login" />
<asp:Button ID="btnlinkcmp" runat="server" Text="Link company" />
<asp:HiddenField ID="hdnCheckAX" runat="server" />
<asp:HiddenField ID="hdnHeadingClicked" runat="server" />
<asp:HiddenField ID="hdnSortCondition" runat="server" />
<asp:HiddenField ID="hdn_RTFCode" runat="server" />
<asp:HiddenField ID="hdn_RTFPrintCode" runat="server" />
<asp:HiddenField ID="hdn_XLCode" runat="server" />
<asp:HiddenField ID="hdn_XLPrintCode" runat="server" />
<div id="tddms" runat="server"></div>
<asp:TextBox ID="txtCreateDate" runat="server" />
<asp:TextBox ID="txtFileDate" runat="server" />
<asp:Button ID="BtnExit" runat="server" Text="Exit" OnClick="BtnExit_Click" />
<asp:Button ID="Button1" runat="server" OnClick="Button1_Click" />
<asp:LinkButton ID="LnkCO_Home" runat="server" Text="Home" OnClick="LnkCO_Home_Click" />
<asp:Button ID="BtnAdvSearch" runat="server" Text="Advanced search" OnClick="BtnAdvSearch_Click" />
<asp:Button ID="BtnSearchCode" runat="server" Text="Select party" OnClick="BtnSearchCode_Click" />
<asp:Button ID="btnFillGrid" runat="server" Text="Show" OnClick="btnFillGrid_Click" />
</form></body></html>
