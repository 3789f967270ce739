<%@ Page Language="C#" AutoEventWireup="true" Culture="en-GB" Inherits="CompuBill_FrmBill" %>
<%@ Register Assembly="ZalvoTor" Namespace="ZalvoTor" TagPrefix="zt" %>
<html><head runat="server"><title></title>
<script type="text/javascript" src="Bill.js"></script>
<script type="text/javascript">
// The print the page's preview asks for (print_bill, from the code-behind): the saved bill through its endpoint.
function print_bill(copies) { window.open('AjaxBill.aspx?Action=7&UtilInstal=1&bill_id=' + document.getElementById('HdnBillId4print').value + '&noofcopyprint=' + copies); }
</script></head><body><form id="form1" runat="server">
<asp:ScriptManager ID="ScriptManager1" runat="server" />
<asp:Literal ID="LblHead" runat="server" />
<asp:HiddenField ID="HdnResponse" runat="server" />
<asp:HiddenField ID="IsActiveX" runat="server" />
<asp:HiddenField ID="ActiveXVersion" runat="server" />
<asp:HiddenField ID="hdn_RTFCode" runat="server" />
<asp:HiddenField ID="hdn_RTFPrintCode" runat="server" />
<asp:HiddenField ID="hdn_XLCode" runat="server" />
<asp:HiddenField ID="hdn_XLPrintCode" runat="server" />
<asp:HiddenField ID="HdnSave" runat="server" />
<asp:HiddenField ID="HdnAdvanceAdjust" runat="server" />
<asp:HiddenField ID="HdnStaxRounded" runat="server" />
<asp:HiddenField ID="HdnUTGSTflag" runat="server" />
<asp:HiddenField ID="HdnSGSTRate" runat="server" />
<asp:HiddenField ID="HdnCGSTRate" runat="server" />
<asp:HiddenField ID="HdnIGSTRate" runat="server" />
<asp:HiddenField ID="HdnEnableD" runat="server" />
<asp:HiddenField ID="HdnStaxRate" runat="server" />
<asp:HiddenField ID="HdnEdRate" runat="server" />
<asp:HiddenField ID="HdnSWRate" runat="server" />
<asp:HiddenField ID="HdnKKRate" runat="server" />
<asp:HiddenField ID="HdnHERate" runat="server" />
<asp:HiddenField ID="HdnAdAdjTotal" runat="server" />
<asp:HiddenField ID="Hdnpopuppath" runat="server" />
<asp:HiddenField ID="QryStr" runat="server" />
<asp:HiddenField ID="mFlag" runat="server" />
<asp:HiddenField ID="HdnRowNumber" runat="server" />
<asp:HiddenField ID="HdnNewRowInfo" runat="server" />
<asp:HiddenField ID="HdngridDel" runat="server" />
<asp:HiddenField ID="HdnFirstRowFocus" runat="server" />
<asp:HiddenField ID="HdnCodeNo" runat="server" />
<asp:HiddenField ID="HdnCompanyState" runat="server" />
<asp:HiddenField ID="Hdnissez" runat="server" />
<asp:HiddenField ID="HdnBillId4print" runat="server" />
<asp:HiddenField ID="Hdngstapplicable" runat="server" />
<asp:HiddenField ID="HdnIGST" runat="server" />
<asp:HiddenField ID="HdnClear" runat="server" />
<asp:HiddenField ID="HdnFromFillData" runat="server" />
<asp:HiddenField ID="HdnFromAdd" runat="server" />
<asp:HiddenField ID="HdnStrRTF" runat="server" />
<asp:HiddenField ID="hdnCheckAX" runat="server" />
<asp:HiddenField ID="hdnPreIds" runat="server" />
<asp:Literal ID="LblArr" runat="server" />
<asp:TextBox ID="TxtCodeNo" runat="server" />
<asp:Button ID="BtnSelectParty" runat="server" Text="Select party" OnClick="BtnSelectParty_Click" />
<asp:Label ID="LblHead2" runat="server" />
<asp:Button ID="BtnAdRec" runat="server" Text="Advance receipt" />
<asp:Label ID="LblAdAmt" runat="server" />
<asp:Label ID="LblCostCenter" runat="server" />
<asp:DropDownList ID="DDLstCostCenter" runat="server" DataTextField="CostCenter" DataValueField="CostCenterId" />
<asp:TextBox ID="TxtBillDate" runat="server" />
<asp:TextBox ID="TxtPartyName" runat="server" />
<asp:ImageButton ID="BtnMailBill" runat="server" OnClick="BtnMailBill_Click" />
<asp:TextBox ID="TxtBillNo" runat="server" />
<asp:TextBox ID="TxtAddress" runat="server" />
<asp:DropDownList ID="DrpDwnState" runat="server" />
<asp:TextBox ID="txtgstin" runat="server" />
<asp:RadioButtonList ID="rdoDeactivate" runat="server"><asp:ListItem Value="0" Selected="True">Active</asp:ListItem><asp:ListItem Value="1">Free case</asp:ListItem><asp:ListItem Value="2">Fee with firm</asp:ListItem><asp:ListItem Value="3">Other case</asp:ListItem></asp:RadioButtonList>
<asp:Panel ID="Pnldactive" runat="server" />
<asp:Label ID="lblsez" runat="server" />
<asp:CheckBox ID="Chksez" runat="server" />
<table><tr id="trLUT" runat="server"><td>
<asp:Label ID="Label3" runat="server" />
<asp:CheckBox ID="chkLUT" runat="server" />
<asp:Label ID="Label4" runat="server" />
<asp:TextBox ID="txtlutno" runat="server" /></td></tr></table>
<asp:Label ID="Label1" runat="server" />
<asp:CheckBox ID="Chkgstrelated" runat="server" />
<asp:Label ID="lblforun" runat="server" />
<zt:AutoTextBox ID="txtforun" runat="server" AutoCompleteListId="Lst2" />
<asp:Label ID="lblcaseref" runat="server" />
<zt:AutoTextBox ID="txtcaseref" runat="server" AutoCompleteListId="Lst3" />
<asp:Label ID="Label2" runat="server" />
<asp:CheckBox ID="chktax" runat="server" />
<asp:CheckBox ID="chktds" runat="server" />
<asp:CheckBox ID="chkbal" runat="server" />
<asp:CheckBox ID="chkServe" runat="server" />
<asp:CheckBox ID="chkRoc" runat="server" />
<asp:CheckBox ID="chkCMA" runat="server" />
<asp:CheckBox ID="chkDMS" runat="server" />
<asp:CheckBox ID="chkXBRL" runat="server" />
<asp:CheckBox ID="chkVat" runat="server" />
<asp:CheckBox ID="chkGsts" runat="server" />
<asp:Panel ID="Panel1" runat="server" />
<asp:Button ID="btnimportitem" runat="server" Text="Last year's particulars" />
<asp:LinkButton ID="LinkButton1" runat="server" />
<asp:GridView ID="Grid" runat="server" AutoGenerateColumns="False" OnRowDataBound="Grid_RowDataBound">
<Columns>
<asp:BoundField DataField="SNo" HeaderText="S.No." />
<asp:TemplateField HeaderText="Particulars"><ItemTemplate>
<asp:TextBox ID="TxtParticular" runat="server" Text='<%# Eval("Particular") %>' /></ItemTemplate></asp:TemplateField>
<asp:TemplateField HeaderText="Service code"><ItemTemplate>
<asp:TextBox ID="txtservicecode" runat="server" Text='<%# Eval("servicecode") %>' /></ItemTemplate></asp:TemplateField>
<asp:TemplateField HeaderText="Year"><ItemTemplate>
<asp:DropDownList ID="DDLstAssYear" runat="server" /></ItemTemplate></asp:TemplateField>
<asp:TemplateField HeaderText="Amount"><ItemTemplate>
<asp:TextBox ID="TxtAmount" runat="server" Text='<%# Eval("Amount") %>' />
<asp:HiddenField ID="HdnBillid" runat="server" Value='<%# Eval("BillTran_id") %>' /></ItemTemplate></asp:TemplateField>
<asp:TemplateField HeaderText="Tax"><ItemTemplate>
<asp:CheckBox ID="chkservicetax" runat="server" Checked='<%# Convert.ToString(Eval("is_stax")) == "1" || Convert.ToString(Eval("is_stax")) == "True" %>' /></ItemTemplate></asp:TemplateField>
<asp:TemplateField HeaderText="Regular work"><ItemTemplate>
<asp:CheckBox ID="chkregwork" runat="server" Checked='<%# Convert.ToString(Eval("is_regwork")) == "1" || Convert.ToString(Eval("is_regwork")) == "True" %>' /></ItemTemplate></asp:TemplateField>
</Columns>
</asp:GridView>
<asp:Panel ID="PnlParticulars" runat="server" />
<asp:Button ID="BtnPAdd" runat="server" Text="Add line" OnClick="BtnPAdd_Click" />
<asp:Button ID="BtnPDelete" runat="server" Text="Delete line" OnClick="BtnPDelete_Click" />
<asp:Label ID="LbCopies" runat="server" />
<asp:DropDownList ID="DDLstNoofCopies" runat="server"><asp:ListItem>1</asp:ListItem><asp:ListItem>2</asp:ListItem><asp:ListItem>3</asp:ListItem></asp:DropDownList>
<asp:TextBox ID="TxtPrevReturnIncome" runat="server" />
<asp:CheckBox ID="ChkBoxSTax" runat="server" />
<asp:Label ID="LblTotal" runat="server" />
<asp:TextBox ID="TxtTotal" runat="server" />
<asp:Literal ID="Ltroutprev" runat="server" />
<asp:TextBox ID="Txtoutprev" runat="server" />
<asp:HiddenField ID="HddnField" runat="server" />
<asp:Literal ID="LtrReturnIncome" runat="server" />
<asp:TextBox ID="TxtReturnIncome" runat="server" />
<asp:Label ID="LblStax" runat="server" />
<asp:TextBox ID="TxtSTaxRate" runat="server" />
<asp:Label ID="LblStaxAmt" runat="server" />
<asp:TextBox ID="TxtSTaxAmt" runat="server" />
<asp:TextBox ID="TxtBillNo1" runat="server" />
<asp:TextBox ID="TxtBillDate1" runat="server" />
<asp:TextBox ID="TxtBillAmt1" runat="server" />
<asp:Button ID="btnp1" runat="server" Text="Preview" OnClick="btnp1_Click" />
<asp:TextBox ID="TxtBillNo2" runat="server" />
<asp:TextBox ID="TxtBillDate2" runat="server" />
<asp:TextBox ID="TxtBillAmt2" runat="server" />
<asp:Button ID="btnp2" runat="server" Text="Preview" OnClick="btnp2_Click" />
<asp:Panel ID="PnlPreviousBill" runat="server" />
<asp:Label ID="Lblswcs" runat="server" />
<asp:TextBox ID="TxtSWcessRate" runat="server" />
<asp:Label ID="LblSWcessAmt" runat="server" />
<asp:TextBox ID="TxtSWcessAmt" runat="server" />
<asp:Label ID="Lblkkcs" runat="server" />
<asp:TextBox ID="TxtKKcessRate" runat="server" />
<asp:Label ID="LblKKcessAmt" runat="server" />
<asp:TextBox ID="TxtKKcessAmt" runat="server" />
<asp:Label ID="LblEdCs" runat="server" />
<asp:TextBox ID="TxtEdcessRate" runat="server" />
<asp:Label ID="LblEdcessAmt" runat="server" />
<asp:TextBox ID="TxtEdcessAmt" runat="server" />
<asp:Label ID="LblHeCs" runat="server" />
<asp:TextBox ID="TxtHECsRate" runat="server" />
<asp:Label ID="LblHeCsAmt" runat="server" />
<asp:TextBox ID="TxtHECsAmt" runat="server" />
<asp:Label ID="LblGrTotal" runat="server" />
<asp:TextBox ID="TxtGrandTotal" runat="server" />
<asp:Label ID="lblamtword" runat="server" />
<asp:ImageButton ID="BtnMailBill2" runat="server" />
<asp:ImageButton ID="BtnPDF" runat="server" AlternateText="PDF" OnClick="BtnPreview_Click" />
<asp:Button ID="BtnfillData" runat="server" Text="Show party" OnClick="BtnfillData_Click" />
<asp:Button ID="BtnAdd" runat="server" Text="Add" OnClick="BtnAdd_Click" />
<asp:Button ID="BtnEdit" runat="server" Text="Edit" OnClick="BtnEdit_Click" />
<asp:Button ID="BtnSave" runat="server" Text="Save" OnClick="BtnSave_Click" />
<asp:Button ID="BtnDelete" runat="server" Text="Delete" OnClick="BtnDelete_Click" />
<asp:Button ID="BtnSearch" runat="server" Text="Search" OnClick="BtnSearch_Click" />
<asp:Button ID="BtnTop" runat="server" Text="Top" OnClick="BtnTop_Click" />
<asp:Button ID="BtnBottom" runat="server" Text="Bottom" OnClick="BtnBottom_Click" />
<asp:Button ID="BtnNext" runat="server" Text="Next" OnClick="BtnNext_Click" />
<asp:Button ID="BtnPrevious" runat="server" Text="Previous" OnClick="BtnPrevious_Click" />
<asp:Button ID="BtnReceipt" runat="server" Text="Receipt" OnClick="BtnReceipt_Click" />
<asp:Button ID="BtnAccount" runat="server" Text="Account" OnClick="BtnAccount_Click" />
<asp:Button ID="BtnPreview" runat="server" Text="Preview" OnClick="BtnPreview_Click" />
<asp:Button ID="BtnPrint" runat="server" Text="Print" OnClick="BtnPreview_Click" />
<asp:Button ID="BtnExit" runat="server" Text="Exit" OnClick="BtnExit_Click" />
<zt:AutoCompleteList ID="LstScode" runat="server" DataTextField="fldname" DataValueField="fld_id" />
<zt:AutoCompleteList ID="Lst" runat="server" DataTextField="Particular" DataValueField="Ass_Year" />
<zt:AutoCompleteList ID="Lst2" runat="server" DataTextField="fldname" DataValueField="input_id" />
<zt:AutoCompleteList ID="Lst3" runat="server" DataTextField="fldname" DataValueField="input_id" />
</form></body></html>
