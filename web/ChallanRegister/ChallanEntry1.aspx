<%@ Page Language="C#" Inherits="ChallanRegister_ChallanEntry1" %>
<html>
<head runat="server"><title></title><script type="text/javascript" src="Js/ChallanEntry.js"></script>
<script type="text/javascript" src="../Master/JsDateScript.js"></script></head>
<body>
<script type="text/javascript" src="../Master/script/CheckAX.js"></script>
<form id="form1" runat="server">
<asp:Button ID="BtnBank" runat="server" Text="New bank" OnClick="BtnBank_Click" />
<asp:Button ID="BtnPrintPreview" runat="server" Text="Print" OnClick="BtnPrintPreview_Click" />
<asp:DropDownList ID="DdlAssYear" runat="server" OnSelectedIndexChanged="DdlAssYear_SelectedIndexChanged" />
<asp:DropDownList ID="DdlBankName" runat="server" AutoPostBack="true" OnSelectedIndexChanged="DdlBankName_SelectedIndexChanged" />
<asp:DropDownList ID="DdlBranch" runat="server" AutoPostBack="true" OnSelectedIndexChanged="DdlBranch_SelectedIndexChanged" />
<asp:DropDownList ID="DdlEPayBank" runat="server" />
<asp:DropDownList ID="DdlPeriod" runat="server" />
<asp:DropDownList ID="DdlServices" runat="server" />
<div id="DivServerResponse" runat="server"></div>
<asp:GridView ID="GvEdit" runat="server" AutoGenerateColumns="False" OnRowDataBound="GvEdit_RowDataBound" OnSelectedIndexChanging="GvEdit_SelectedIndexChanging" OnRowDeleting="GvEdit_RowDeleting" >
<Columns>
<asp:BoundField DataField="SrNo" HeaderText="Sr." />
<asp:BoundField DataField="ChallanDate" HeaderText="Date" DataFormatString="{0:dd-MMM-yyyy}" />
<asp:BoundField DataField="Total" HeaderText="Amount" />
<asp:BoundField DataField="FormNo" HeaderText="Form" />
<asp:CommandField ShowSelectButton="True" SelectText="Edit" />
<asp:ButtonField ButtonType="Button" CommandName="Delete" Text="Delete" />
<asp:TemplateField><ItemTemplate> <asp:HiddenField ID="HdnGridChid" runat="server" Value='<%# Eval("Chid") %>' /></ItemTemplate></asp:TemplateField>
</Columns>
</asp:GridView>
<asp:HiddenField ID="HdnBankId" runat="server" />
<asp:HiddenField ID="HdnChid" runat="server" />
<asp:HiddenField ID="HdnCurrentAssYear" runat="server" />
<asp:HiddenField ID="HdnDeductorCode" runat="server" />
<asp:HiddenField ID="HdnLastValues" runat="server" />
<asp:HiddenField ID="HdnPostBack" runat="server" />
<asp:HiddenField ID="HdnValue" runat="server" />
<asp:Image ID="Image1" runat="server" />
<asp:Label ID="Label19" runat="server" />
<asp:Label ID="Lbl1SBCess" runat="server" />
<asp:Label ID="LblBankBranch" runat="server" />
<asp:Label ID="LblBankName" runat="server" />
<asp:Label ID="LblFormNo" runat="server" />
<asp:Label ID="LblLateFess" runat="server" />
<asp:Label ID="LblMode" runat="server" />
<asp:Label ID="LblPanAvbl" runat="server" />
<asp:Label ID="LblParty" runat="server" />
<asp:Label ID="LblResult" runat="server" />
<asp:Label ID="LblSwName" runat="server" />
<asp:Label ID="LblYearType" runat="server" />
<asp:Label ID="Lblkkcess" runat="server" />
<asp:Panel ID="PnlBank" runat="server" />
<asp:RadioButtonList ID="RblstPeriod" runat="server" OnSelectedIndexChanged="RblstPeriod_SelectedIndexChanged"><asp:ListItem Value="1">Monthly</asp:ListItem><asp:ListItem Value="2">Quarterly</asp:ListItem></asp:RadioButtonList>
<asp:RadioButtonList ID="RbtnBlankChallan" runat="server"><asp:ListItem Value="0">Blank</asp:ListItem><asp:ListItem Value="1">Filled</asp:ListItem><asp:ListItem Value="2">Blank with party</asp:ListItem></asp:RadioButtonList>
<asp:RadioButtonList ID="RbtnPayMode" runat="server"><asp:ListItem Value="1">Cash</asp:ListItem><asp:ListItem Value="2">Cheque</asp:ListItem><asp:ListItem Value="3">E-payment</asp:ListItem><asp:ListItem Value="4">Debit card</asp:ListItem></asp:RadioButtonList>
<asp:RadioButtonList ID="RbtnTypeofPayment" runat="server"><asp:ListItem Value="9">Advance payment</asp:ListItem><asp:ListItem Value="10">Tax for the period</asp:ListItem></asp:RadioButtonList>
<table id="TblServe" runat="server"><tr><td></td></tr></table>
<table id="TblService" runat="server"><tr><td></td></tr></table>
<table id="TblTax" runat="server"><tr><td></td></tr></table>
<table id="TblTaxTds" runat="server"><tr><td></td></tr></table>
<asp:TextBox ID="TxtBsrCode" runat="server" OnTextChanged="TxtBsrCode_TextChanged" />
<asp:TextBox ID="TxtEduCessLateFess" runat="server" />
<asp:TextBox ID="TxtExcessKK" runat="server" />
<asp:TextBox ID="TxtExcessSB" runat="server" />
<asp:TextBox ID="TxtHEduLateFess" runat="server" />
<asp:TextBox ID="TxtKKCess" runat="server" />
<asp:TextBox ID="TxtKKCessInt" runat="server" />
<asp:TextBox ID="TxtKKCessLateFess" runat="server" />
<asp:TextBox ID="TxtKKCessPenalty" runat="server" />
<asp:TextBox ID="TxtLateFess" runat="server" />
<asp:TextBox ID="TxtOtherKK" runat="server" />
<asp:TextBox ID="TxtOtherSB" runat="server" />
<asp:TextBox ID="TxtSBCess" runat="server" />
<asp:TextBox ID="TxtSBCessInt" runat="server" />
<asp:TextBox ID="TxtSBCessLateFess" runat="server" />
<asp:TextBox ID="TxtSBCessPenalty" runat="server" />
<asp:Button ID="btnEPay" runat="server" Text="E-payment" OnClick="btnEPay_Click" />
<asp:Button ID="btnVerify_epay" runat="server" Text="Verify e-payment" OnClick="btnVerify_epay_Click" />
<asp:Panel ID="epay2" runat="server" />
<asp:HyperLink ID="hLinkEPayment" runat="server" />
<asp:TextBox ID="hdnAssesse_Code" runat="server" />
<asp:Label ID="lblepay" runat="server" />
<asp:Panel ID="pnlBsrDtl" runat="server" />
<asp:TextBox ID="txtCaptcha" runat="server" />
<asp:TextBox ID="txtChBSRCode" runat="server" />
<asp:TextBox ID="txtChallanDate" runat="server" />
<asp:TextBox ID="txtChallanNo" runat="server" />
<asp:TextBox ID="txtChequeDate" runat="server" />
<asp:TextBox ID="txtChequeNo" runat="server" />
<asp:TextBox ID="txtClearingDate" runat="server" />
<asp:TextBox ID="txtCurrAssYear" runat="server" />
<asp:TextBox ID="txtDepBSRCode" runat="server" />
<asp:TextBox ID="txtDepChNo" runat="server" />
<asp:TextBox ID="txtDispatchDate" runat="server" />
<asp:TextBox ID="txtEduCess" runat="server" />
<asp:TextBox ID="txtEduCessInt" runat="server" />
<asp:TextBox ID="txtEduCessPenalty" runat="server" />
<asp:TextBox ID="txtExcessAmt" runat="server" />
<asp:TextBox ID="txtExcessEdu" runat="server" />
<asp:TextBox ID="txtExcessSHE" runat="server" />
<asp:TextBox ID="txtHEduCess" runat="server" />
<asp:TextBox ID="txtHEduPenalty" runat="server" />
<asp:TextBox ID="txtHighEduCessInt" runat="server" />
<asp:TextBox ID="txtInterest" runat="server" />
<asp:TextBox ID="txtMicr" runat="server" OnTextChanged="txtMicr_TextChanged" />
<asp:TextBox ID="txtOther" runat="server" />
<asp:TextBox ID="txtOtherEdu" runat="server" />
<asp:TextBox ID="txtOtherSHE" runat="server" />
<asp:TextBox ID="txtPenalty" runat="server" />
<asp:TextBox ID="txtTaxAmount" runat="server" />
<asp:TextBox ID="txtTotal" runat="server" />
<asp:Button ID="BtnSaveAdd" runat="server" Text="Save" OnClick="BtnSaveAdd_Click" />
<asp:Button ID="BtnSaveExit" runat="server" Text="Save and exit" OnClick="BtnSaveExit_Click" />
<asp:Button ID="Button2" runat="server" Text="New" OnClick="Button2_Click" />
<asp:Button ID="Button1" runat="server" Text="Exit" OnClick="Button1_Click" />
</form>
</body>
</html>
