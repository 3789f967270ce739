<%@ Page Language="C#" Inherits="ChallanRegister_ChallanEntry" %>
<html>
<head runat="server"><title></title><script type="text/javascript" src="Js/ChallanEntry.js"></script>
<script type="text/javascript" src="../Master/JsDateScript.js"></script></head>
<body>
<script type="text/javascript" src="../Master/script/CheckAX.js"></script>
<form id="form1" runat="server">
<asp:ScriptManager ID="ScriptManager1" runat="server" />
<asp:HiddenField ID="HdnChid" runat="server" />
<asp:DropDownList ID="DdlAssYear" runat="server" />
<asp:RadioButtonList ID="RbtnPayMode" runat="server" OnSelectedIndexChanged="RbtnPayMode_SelectedIndexChanged"><asp:ListItem Value="1">Cash</asp:ListItem><asp:ListItem Value="2">Cheque</asp:ListItem><asp:ListItem Value="3">E-payment</asp:ListItem><asp:ListItem Value="4">Debit card</asp:ListItem></asp:RadioButtonList>
<asp:DropDownList ID="DdlEPayBank" runat="server" />
<asp:DropDownList ID="CashBankName" runat="server" />
<asp:DropDownList ID="DebitBankName_c" runat="server" />
<asp:Button ID="BtnBank" runat="server" Text="New bank" OnClick="BtnBank_Click" />
<asp:Button ID="BtnDwnChln" runat="server" Text="Download challan" OnClick="BtnDwnChln_Click" />
<asp:Button ID="BtnMPCTD" runat="server" Text="MP commercial tax challan" OnClick="BtnMPCTD_Click" />
<asp:Button ID="BtnPrint37" runat="server" Text="Print challan 37" OnClick="BtnPrint37_Click" />
<asp:Button ID="BtnPrintPreview" runat="server" Text="Print" OnClick="BtnPrintPreview_Click" />
<asp:Button ID="BtnReverseCalculation" runat="server" Text="Reverse calculation" />
<asp:CheckBox ID="ChkCompanies" runat="server" />
<asp:CheckBox ID="ChkOther" runat="server" />
<asp:DropDownList ID="DdlBankName" runat="server" AutoPostBack="true" OnSelectedIndexChanged="DdlBankName_SelectedIndexChanged" />
<asp:DropDownList ID="DdlBranch" runat="server" AutoPostBack="true" OnSelectedIndexChanged="DdlBranch_SelectedIndexChanged" />
<asp:DropDownList ID="DdlPeriod" runat="server" />
<asp:DropDownList ID="DdlSection" runat="server" />
<asp:DropDownList ID="DdlServices" runat="server" />
<div id="DivServerResponse" runat="server"></div>
<asp:DropDownList ID="DpBankBranch" runat="server" />
<asp:DropDownList ID="DpBankName" runat="server" OnSelectedIndexChanged="DpBankName_SelectedIndexChanged" />
<asp:GridView ID="GvEdit" runat="server" AutoGenerateColumns="False" OnRowDataBound="GvEdit_RowDataBound" OnSelectedIndexChanging="GvEdit_SelectedIndexChanging" OnRowCommand="GvEdit_RowCommand" OnRowDeleting="GvEdit_RowDeleting" >
<Columns>
<asp:BoundField DataField="SrNo" HeaderText="Sr." />
<asp:BoundField DataField="ChallanDate" HeaderText="Date" DataFormatString="{0:dd-MMM-yyyy}" />
<asp:BoundField DataField="FormNo" HeaderText="Form" />
<asp:BoundField DataField="DeductorName" HeaderText="Party" />
<asp:BoundField DataField="Total" HeaderText="Amount" />
<asp:CommandField ShowSelectButton="True" SelectText="Edit" />
<asp:ButtonField ButtonType="Button" CommandName="Delete" Text="Delete" />
<asp:TemplateField HeaderText="Challan"><ItemTemplate> <asp:Label ID="LblChallanNo" runat="server" Text='<%# Eval("ChallanNo") %>' /> <asp:Label ID="LblBsr" runat="server" Text='<%# Eval("BSRCode") %>' /></ItemTemplate></asp:TemplateField>
<asp:TemplateField><ItemTemplate> <asp:HiddenField ID="HdnGridChid" runat="server" Value='<%# Eval("Chid") %>' /></ItemTemplate></asp:TemplateField>
</Columns>
</asp:GridView>
<asp:HiddenField ID="HdnBankId" runat="server" />
<asp:HiddenField ID="HdnCurrentAssYear" runat="server" OnValueChanged="HdnCurrentAssYear_ValueChanged" />
<asp:HiddenField ID="HdnDeductorCode" runat="server" />
<asp:HiddenField ID="HdnLastValues" runat="server" />
<asp:HiddenField ID="HdnPostBack" runat="server" />
<asp:HiddenField ID="HdnScId" runat="server" />
<asp:HiddenField ID="HdnValue" runat="server" />
<asp:HyperLink ID="HyperLink1" runat="server" />
<asp:Image ID="Image1" runat="server" />
<asp:Label ID="Label15" runat="server" />
<asp:Label ID="Label19" runat="server" />
<asp:Label ID="Label2" runat="server" />
<asp:Label ID="Label20" runat="server" />
<asp:Label ID="Label21" runat="server" />
<asp:Label ID="Label23" runat="server" />
<asp:Label ID="Label3" runat="server" />
<asp:Label ID="Label4" runat="server" />
<asp:Label ID="Label5" runat="server" />
<asp:Label ID="Label6" runat="server" />
<asp:Label ID="Label7" runat="server" />
<asp:Label ID="LblBankBranch" runat="server" />
<asp:Label ID="LblBankName" runat="server" />
<asp:Label ID="LblFormNo" runat="server" />
<asp:Label ID="LblMode" runat="server" />
<asp:Label ID="LblPanAvbl" runat="server" />
<asp:Label ID="LblParty" runat="server" />
<asp:Label ID="LblResult" runat="server" />
<asp:Label ID="LblSecCode" runat="server" />
<asp:Label ID="LblSwName" runat="server" />
<asp:Label ID="LblYearType" runat="server" />
<asp:Panel ID="Panel2" runat="server" />
<asp:Panel ID="PnlBank" runat="server" />
<asp:Panel ID="Pnlcashbank" runat="server" />
<asp:RadioButtonList ID="RblRVAT" runat="server" OnSelectedIndexChanged="RblRVAT_SelectedIndexChanged"><asp:ListItem Value="1">RVAT</asp:ListItem><asp:ListItem Value="2">CST</asp:ListItem></asp:RadioButtonList>
<asp:RadioButtonList ID="RblTin" runat="server"><asp:ListItem Value="1">TIN</asp:ListItem><asp:ListItem Value="2">No TIN</asp:ListItem></asp:RadioButtonList>
<asp:RadioButtonList ID="RblstPeriod" runat="server" OnSelectedIndexChanged="RblstPeriod_SelectedIndexChanged" />
<asp:RadioButtonList ID="RblstQrtr" runat="server" OnSelectedIndexChanged="RblstQrtr_SelectedIndexChanged"><asp:ListItem Value="1">Q1</asp:ListItem><asp:ListItem Value="2">Q2</asp:ListItem><asp:ListItem Value="3">Q3</asp:ListItem><asp:ListItem Value="4">Q4</asp:ListItem></asp:RadioButtonList>
<asp:RadioButtonList ID="RbtnApplicable" runat="server" />
<asp:RadioButtonList ID="RbtnBlankChallan" runat="server"><asp:ListItem Value="0">Blank</asp:ListItem><asp:ListItem Value="1">Filled</asp:ListItem><asp:ListItem Value="2">Blank with party</asp:ListItem></asp:RadioButtonList>
<asp:RadioButtonList ID="RbtnChallanoldnew" runat="server"><asp:ListItem Value="1">New</asp:ListItem><asp:ListItem Value="0">Old</asp:ListItem></asp:RadioButtonList>
<asp:RadioButtonList ID="RbtnTypeofPayment" runat="server" OnDataBound="RbtnTypeofPayment_DataBound" />
<asp:RadioButtonList ID="RdoAdvance" runat="server"><asp:ListItem Value="1">First instalment</asp:ListItem><asp:ListItem Value="2">Second instalment</asp:ListItem><asp:ListItem Value="3">Third instalment</asp:ListItem><asp:ListItem Value="4">Fourth instalment</asp:ListItem></asp:RadioButtonList>
<asp:RequiredFieldValidator ID="RequiredFieldValidator8" runat="server" ControlToValidate="txtChallanDate" />
<asp:RequiredFieldValidator ID="RequiredFieldValidator9" runat="server" ControlToValidate="txtChallanDate" />
<table id="TblSections" runat="server"><tr><td></td></tr></table>
<table id="TblServe" runat="server"><tr><td></td></tr></table>
<table id="TblServe1" runat="server"><tr><td></td></tr></table>
<table id="TblService" runat="server"><tr><td></td></tr></table>
<table id="TblTax" runat="server"><tr><td></td></tr></table>
<table id="TblTaxTds" runat="server"><tr><td></td></tr></table>
<table id="TblVat" runat="server"><tr><td></td></tr></table>
<asp:TextBox ID="TxtBsrCode" runat="server" OnTextChanged="TxtBsrCode_TextChanged" />
<asp:Button ID="btnEPay" runat="server" Text="E-payment" OnClick="btnEPay_Click" />
<asp:Button ID="btnVerify_epay" runat="server" Text="Verify e-payment" OnClick="btnVerify_epay_Click" />
<asp:CheckBox ID="chkRAT" runat="server" OnCheckedChanged="chkRAT_CheckedChanged" />
<asp:Panel ID="epay1" runat="server" />
<asp:Panel ID="epay2" runat="server" />
<asp:HyperLink ID="hLinkEPayment" runat="server" />
<asp:HiddenField ID="hdnCSTADV" runat="server" />
<asp:HiddenField ID="hdnCSTDemand" runat="server" />
<asp:HiddenField ID="hdnCheckAX" runat="server" />
<asp:HiddenField ID="hdnETLAAdv" runat="server" />
<asp:HiddenField ID="hdnETLADemand" runat="server" />
<asp:HiddenField ID="hdnLTHAdv" runat="server" />
<asp:HiddenField ID="hdnLTHDemand" runat="server" />
<asp:HiddenField ID="hdnVATADV" runat="server" />
<asp:HiddenField ID="hdnVATDemand" runat="server" />
<asp:Label ID="lblAssessed" runat="server" />
<asp:Label ID="lblCessNo" runat="server" />
<asp:Label ID="lblCol1" runat="server" />
<asp:Label ID="lblCol2" runat="server" />
<asp:Label ID="lblTdsPdf_file" runat="server" />
<asp:Literal ID="ltr" runat="server" />
<asp:Panel ID="pnlClearingDetail" runat="server" />
<asp:Panel ID="pnlEgras" runat="server" />
<asp:Panel ID="pnlEpay" runat="server" />
<asp:Panel ID="pnldcbank" runat="server" />
<asp:RadioButtonList ID="rbl10" runat="server"><asp:ListItem Value="Form-7">Form-7</asp:ListItem><asp:ListItem Value="Form-9">Form-9</asp:ListItem></asp:RadioButtonList>
<asp:RadioButton ID="rdCh" runat="server" />
<table id="tblCol1" runat="server"><tr><td></td></tr></table>
<table id="tblCol2" runat="server"><tr><td></td></tr></table>
<table id="tblMPVAT" runat="server"><tr><td></td></tr></table>
<table><tr id="trAdvance" runat="server"><td></td></tr></table>
<asp:TextBox ID="txtAssessedBy" runat="server" />
<asp:TextBox ID="txtCaptcha" runat="server" />
<asp:TextBox ID="txtCaseNo" runat="server" />
<asp:TextBox ID="txtChBSRCode" runat="server" />
<asp:TextBox ID="txtChallanDate" runat="server" />
<asp:TextBox ID="txtChallanNo" runat="server" />
<asp:TextBox ID="txtChequeDate" runat="server" />
<asp:TextBox ID="txtChequeNo" runat="server" />
<asp:TextBox ID="txtClearingDate" runat="server" />
<asp:TextBox ID="txtCol1" runat="server" />
<asp:TextBox ID="txtCol2" runat="server" />
<asp:TextBox ID="txtCol3" runat="server" />
<asp:TextBox ID="txtCurrAssYear" runat="server" />
<asp:TextBox ID="txtDepBSRCode" runat="server" />
<asp:TextBox ID="txtDepChNo" runat="server" />
<asp:TextBox ID="txtDispatchDate" runat="server" />
<asp:TextBox ID="txtEduCess" runat="server" />
<asp:TextBox ID="txtExcessAmt" runat="server" />
<asp:TextBox ID="txtGRN" runat="server" />
<asp:TextBox ID="txtHEduCess" runat="server" />
<asp:TextBox ID="txtInterest" runat="server" />
<asp:TextBox ID="txtMicr" runat="server" OnTextChanged="txtMicr_TextChanged" />
<asp:TextBox ID="txtOther" runat="server" />
<asp:TextBox ID="txtPenalty" runat="server" />
<asp:TextBox ID="txtSurcharge" runat="server" />
<asp:TextBox ID="txtTaxAmount" runat="server" />
<asp:TextBox ID="txtToWhomeTendered" runat="server" />
<asp:TextBox ID="txtTotal" runat="server" />
<asp:Button ID="BtnSaveAdd" runat="server" Text="Save" OnClick="BtnSaveAdd_Click" />
<asp:Button ID="BtnSaveExit" runat="server" Text="Save and exit" OnClick="BtnSaveExit_Click" />
<asp:Button ID="BtnFillBranch" runat="server" Text="Branches" OnClick="BtnFillBranch_Click" />
<asp:Button ID="Button2" runat="server" Text="New" OnClick="Button2_Click" />
<asp:Button ID="Button1" runat="server" Text="Exit" OnClick="Button1_Click" />
<asp:Button ID="btnOK" runat="server" Text="OK" OnClick="btnOK_Click" />
<asp:Button ID="btnCancel" runat="server" Text="Cancel" OnClick="btnCancel_Click" />
</form>
</body>
</html>
