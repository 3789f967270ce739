<%@ Page Language="C#" AutoEventWireup="true" Inherits="ITForms_Default" Culture="en-GB" %>
<%@ Register Assembly="AjaxControlToolkit" Namespace="AjaxControlToolkit" TagPrefix="ajax" %>
<html><head runat="server"><title></title><script type="text/javascript">
// A form of the list clicked: its number, table, name, year (the row's Year), filing date and software (the row's SoftId by
// the names Edit, Preview and Delete compare) go to the hidden fields those buttons read.
function rowOnClick(grid, rowIndex, srNo, tblName, formName, assYear, part, srno, formname, filedate, row) {
    document.getElementById(srNo).value = srno; document.getElementById(tblName).value = part;
    document.getElementById(formName).value = formname; document.getElementById(assYear).value = row.cells[5].innerText;
    document.getElementById('HdnFileDate').value = filedate == '&nbsp;' ? '' : filedate;
    document.getElementById('HdnSoft').value = { 1: 'TAX', 2: 'TDS', 5: 'SERVE', 6: 'VAT', 61: 'RVAT', 62: 'UPVAT', 63: 'MPVAT' }[row.cells[6].innerText] || '';
}
// Preview of a form stamped on its PDF template (Forms 49A, 49AA, 49A modify): the file the server wrote beside this page,
// named in wpath, opened in a window of its own.
function showpdf49() { window.open(document.getElementById('wpath').value); }
</script></head><body><form id="form1" runat="server">
<script type="text/javascript" src="../Master/script/CheckAX.js"></script>
<asp:ScriptManager ID="ScriptManager1" runat="server" />
<asp:HiddenField ID="ActiveXVersion" runat="server" />
<asp:Button ID="BtnCreate" runat="server" Text="Create" OnClick="BtnCreate_Click" />
<asp:Button ID="BtnDelete" runat="server" Text="Delete" OnClick="BtnDelete_Click" />
<asp:Button ID="BtnEdit" runat="server" Text="Edit" OnClick="BtnEdit_Click" />
<asp:Button ID="BtnExit" runat="server" Text="Exit" OnClick="BtnExit_Click" />
<asp:ImageButton ID="BtnMail" runat="server" AlternateText="Mail" OnClick="BtnMailBill_Click" />
<asp:Button ID="BtnPreview" runat="server" Text="Preview" OnCommand="BtnPreview_Click" />
<asp:Button ID="BtnPrintBlank" runat="server" Text="Print blank" OnClick="BtnPrintBlank_Click" />
<asp:Button ID="BtnRoc" runat="server" Text="ROC" OnClick="BtnRoc_Click" />
<asp:Button ID="BtnSer" runat="server" Text="Service tax" OnClick="BtnSer_Click" />
<asp:Button ID="BtnTax" runat="server" Text="Tax" OnClick="BtnTax_Click" />
<asp:Button ID="BtnTds" runat="server" Text="TDS" OnClick="BtnTds_Click" />
<asp:Button ID="BtnVat" runat="server" Text="VAT" OnClick="BtnVat_Click" />
<asp:DropDownList ID="ddlAssYear" runat="server" AutoPostBack="true" OnSelectedIndexChanged="ddlAssYear_SelectedIndexChanged" />
<asp:GridView ID="GrvCreatedForms" runat="server" AutoGenerateColumns="false" OnRowDataBound="GrvCreatedForms_RowDataBound"><Columns>
<asp:TemplateField HeaderText="Sr."><ItemTemplate>
<asp:Label ID="LblSrNo" runat="server" Text='<%# Container.DataItemIndex + 1 %>' />
<asp:HiddenField ID="HdnRowSrNo" runat="server" Value='<%# Eval("SrNo") %>' />
</ItemTemplate></asp:TemplateField>
<asp:BoundField DataField="FormName" HeaderText="Form" />
<asp:BoundField DataField="TableName" HeaderText="Part" />
<asp:BoundField DataField="CreationDate" HeaderText="Created" DataFormatString="{0:dd/MM/yyyy}" />
<asp:BoundField DataField="FiledDate" HeaderText="Filed" DataFormatString="{0:dd/MM/yyyy}" />
<asp:BoundField DataField="AssYear" HeaderText="Year" />
<asp:BoundField DataField="SoftId" HeaderText="Software" />
</Columns></asp:GridView>
<asp:HiddenField ID="HdnAssYear" runat="server" />
<asp:HiddenField ID="hdnCheckAX" runat="server" />
<asp:HiddenField ID="HdnCreate" runat="server" />
<asp:HiddenField ID="HdnDelete" runat="server" />
<asp:HiddenField ID="HdnFileDate" runat="server" />
<asp:HiddenField ID="HdnFormName" runat="server" />
<asp:HiddenField ID="HdnLsitIndex" runat="server" />
<asp:HiddenField ID="HdnPrint" runat="server" />
<asp:HiddenField ID="HdnSoft" runat="server" />
<asp:HiddenField ID="HdnSrNo" runat="server" />
<asp:HiddenField ID="HdnStrRTF" runat="server" />
<asp:HiddenField ID="HdnTabindex" runat="server" />
<asp:HiddenField ID="HdnTblName" runat="server" />
<asp:HiddenField ID="HdnUserId" runat="server" />
<asp:HiddenField ID="IsActiveX" runat="server" />
<asp:Label ID="LblAddress" runat="server" />
<asp:Label ID="lblAY" runat="server" />
<asp:Label ID="LblPartyCode" runat="server" />
<asp:Label ID="LblPartyName" runat="server" />
<asp:Label ID="LblSoft" runat="server" />
<asp:Label ID="lblTaxNote" runat="server" />
<asp:Label ID="lblYear" runat="server" />
<asp:ListBox ID="Lstformats" runat="server" />
<asp:ListBox ID="Lstforms" runat="server" />
<asp:TextBox ID="PnDesc" runat="server" />
<asp:RadioButtonList ID="RadioButtonList1" runat="server" AutoPostBack="true" OnSelectedIndexChanged="RadioButtonList1_SelectedIndexChanged"><asp:ListItem Value="0">0</asp:ListItem><asp:ListItem Value="1">1</asp:ListItem></asp:RadioButtonList>
<asp:RadioButtonList ID="RdoSoftware" runat="server"><asp:ListItem Value="0">0</asp:ListItem><asp:ListItem Value="1">1</asp:ListItem></asp:RadioButtonList>
<asp:TextBox ID="txtCreateDate" runat="server" />
<asp:Button ID="BtnUpdate" runat="server" Text="Update" OnClick="BtnUpdate_Click" />
<asp:TextBox ID="txtFileDate" runat="server" />
<asp:Button ID="BtnFile" runat="server" Text="File" OnClick="BtnFile_Click" />
<asp:HiddenField ID="wpath" runat="server" />
<ajax:TabContainer ID="TabContainer1" runat="server">
<ajax:TabPanel ID="TabPanel1" runat="server" HeaderText="TabPanel1"><ContentTemplate></ContentTemplate></ajax:TabPanel>
<ajax:TabPanel ID="TabPanel2" runat="server" HeaderText="TabPanel2"><ContentTemplate></ContentTemplate></ajax:TabPanel>
</ajax:TabContainer>
</form></body></html>
