<%@ Page Language="C#" Inherits="ChallanRegister_ChallanEntryGST" %>
<html>
<head runat="server"><title></title>
<script type="text/javascript" src="Js/ChallanEntry.js"></script>
<script type="text/javascript" src="../Master/JsDateScript.js"></script>
<script type="text/javascript">
// The print the page's preview asks for (printChallan1, from BtnPrintPreview_Click): the saved challan's PMT-6 through
// ChallanEntryGSTAjax's PrintChallan, which leaves its RTF in the session for the preview, RTF.aspx. The page's answer
// names it ahead of its form's fields: it then waits for them.
function printChallan1(chid, year) {
    if (!document.getElementById(chid)) { document.addEventListener('DOMContentLoaded', function () { printChallan1(chid, year); }); return; }
    var x = new XMLHttpRequest();
    x.open('GET', 'ChallanEntryGSTAjax.aspx?action=PrintChallan&formtype=PMT-6&Chid=' + document.getElementById(chid).value + '&year=' + document.getElementById(year).value, false);
    x.send();
    window.open('RTF.aspx');
}
</script></head>
<body>
<form id="form1" runat="server">
<asp:ScriptManager ID="ScriptManager1" runat="server" />
<asp:Button ID="BtnBank" runat="server" Text="New bank" OnClick="BtnBank_Click" />
<asp:DropDownList ID="DDLformNo" runat="server"><asp:ListItem Value=""></asp:ListItem><asp:ListItem Value="3B">GSTR-3B</asp:ListItem></asp:DropDownList>
<asp:DropDownList ID="DdlAssYear" runat="server" />
<asp:DropDownList ID="DdlBankName" runat="server" OnSelectedIndexChanged="DdlBankName_SelectedIndexChanged" />
<asp:DropDownList ID="DdlBenfBankName" runat="server" />
<asp:DropDownList ID="DdlEPayBank" runat="server" />
<asp:DropDownList ID="DdlPeriod" runat="server"><asp:ListItem Value="8">April</asp:ListItem><asp:ListItem Value="9">May</asp:ListItem><asp:ListItem Value="10">June</asp:ListItem><asp:ListItem Value="11">July</asp:ListItem><asp:ListItem Value="12">August</asp:ListItem><asp:ListItem Value="13">September</asp:ListItem><asp:ListItem Value="14">October</asp:ListItem><asp:ListItem Value="15">November</asp:ListItem><asp:ListItem Value="16">December</asp:ListItem><asp:ListItem Value="17">January</asp:ListItem><asp:ListItem Value="18">February</asp:ListItem><asp:ListItem Value="19">March</asp:ListItem><asp:ListItem Value="21">April-June</asp:ListItem><asp:ListItem Value="22">July-September</asp:ListItem><asp:ListItem Value="23">October-December</asp:ListItem><asp:ListItem Value="24">January-March</asp:ListItem></asp:DropDownList>
<asp:DropDownList ID="DdlRemtBankName" runat="server" />
<asp:GridView ID="GvEdit" runat="server" AutoGenerateColumns="False" OnSelectedIndexChanging="GvEdit_SelectedIndexChanging" OnRowDeleting="GvEdit_RowDeleting" >
<Columns>
<asp:BoundField DataField="SrNo" HeaderText="Sr." />
<asp:BoundField DataField="ChallanDate" HeaderText="Date" DataFormatString="{0:dd-MMM-yyyy}" />
<asp:BoundField DataField="Total" HeaderText="Amount" />
<asp:BoundField DataField="CPIN" HeaderText="CPIN" />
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
<asp:HiddenField ID="HdnQtr1Opt" runat="server" />
<asp:HiddenField ID="HdnQtr2Opt" runat="server" />
<asp:HiddenField ID="HdnQtr3Opt" runat="server" />
<asp:HiddenField ID="HdnQtr4Opt" runat="server" />
<asp:Label ID="Label19" runat="server" />
<asp:Label ID="Label24" runat="server" />
<asp:Label ID="LblBankName" runat="server" />
<asp:Label ID="LblFormNo" runat="server" />
<asp:Label ID="LblMode" runat="server" />
<asp:Label ID="LblPanAvbl" runat="server" />
<asp:Label ID="LblParty" runat="server" />
<asp:Label ID="LblResult" runat="server" />
<asp:Label ID="LblSwName" runat="server" />
<asp:Label ID="LblYearType" runat="server" />
<asp:Label ID="Lblpymt_type" runat="server" />
<asp:Label ID="Lblpymt_type3B" runat="server" />
<asp:Panel ID="PnlQtrchtype" runat="server" />
<asp:RadioButtonList ID="RblstPeriod" runat="server"><asp:ListItem Value="1">Yearly</asp:ListItem><asp:ListItem Value="2">Half-yearly</asp:ListItem><asp:ListItem Value="3">Quarterly</asp:ListItem><asp:ListItem Value="4">Monthly</asp:ListItem></asp:RadioButtonList>
<asp:RadioButtonList ID="RbtnPayMode" runat="server"><asp:ListItem Value="1">Cash</asp:ListItem><asp:ListItem Value="2">Cheque</asp:ListItem><asp:ListItem Value="3">E-payment</asp:ListItem><asp:ListItem Value="4">Debit card</asp:ListItem></asp:RadioButtonList>
<asp:RadioButtonList ID="RbtnTypeofPayment" runat="server"><asp:ListItem Value="1">Normal</asp:ListItem><asp:ListItem Value="2">GST</asp:ListItem></asp:RadioButtonList>
<asp:RadioButtonList ID="RdoQtrchtype" runat="server"><asp:ListItem Value="1">Monthly</asp:ListItem><asp:ListItem Value="2">Quarterly</asp:ListItem></asp:RadioButtonList>
<table id="TblTax" runat="server"><tr><td></td></tr></table>
<table id="TblTaxTds" runat="server"><tr><td></td></tr></table>
<asp:TextBox ID="TxtBenfAcno" runat="server" />
<asp:TextBox ID="TxtBenfName" runat="server" />
<asp:TextBox ID="TxtBsrCode" runat="server" />
<asp:TextBox ID="TxtCPIN" runat="server" />
<asp:TextBox ID="TxtCSTTot" runat="server" />
<asp:TextBox ID="TxtCessTot" runat="server" />
<asp:TextBox ID="TxtChallanExpireDate" runat="server" />
<asp:TextBox ID="TxtEduCessLateFess" runat="server" />
<asp:TextBox ID="TxtExcessKK" runat="server" />
<asp:TextBox ID="TxtExcessSB" runat="server" />
<asp:TextBox ID="TxtHEduLateFess" runat="server" />
<asp:TextBox ID="TxtIFSC" runat="server" />
<asp:TextBox ID="TxtIGSTTot" runat="server" />
<asp:TextBox ID="TxtIntTot" runat="server" />
<asp:TextBox ID="TxtKKCess" runat="server" />
<asp:TextBox ID="TxtKKCessInt" runat="server" />
<asp:TextBox ID="TxtKKCessLateFess" runat="server" />
<asp:TextBox ID="TxtKKCessPenalty" runat="server" />
<asp:TextBox ID="TxtLateFeeTot" runat="server" />
<asp:TextBox ID="TxtLateFess" runat="server" />
<asp:TextBox ID="TxtOtherKK" runat="server" />
<asp:TextBox ID="TxtOtherSB" runat="server" />
<asp:TextBox ID="TxtOtherTot" runat="server" />
<asp:TextBox ID="TxtPaneltyTot" runat="server" />
<asp:TextBox ID="TxtSBCess" runat="server" />
<asp:TextBox ID="TxtSBCessInt" runat="server" />
<asp:TextBox ID="TxtSBCessLateFess" runat="server" />
<asp:TextBox ID="TxtSBCessPenalty" runat="server" />
<asp:TextBox ID="TxtSGSTTot" runat="server" />
<asp:TextBox ID="TxtTaxTot" runat="server" />
<asp:CheckBox ID="chknettax" runat="server" />
<asp:Panel ID="epay2" runat="server" />
<asp:Label ID="lbl35" runat="server" />
<asp:Label ID="lbllatefees" runat="server" />
<asp:LinkButton ID="lnkcpinfile" runat="server" Text="CPIN file" />
<asp:Panel ID="pnlchamt" runat="server" />
<table><tr id="trNettax" runat="server"><td></td></tr></table>
<asp:TextBox ID="txtBRN" runat="server" />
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
<asp:TextBox ID="txtMicr" runat="server" />
<asp:TextBox ID="txtOther" runat="server" />
<asp:TextBox ID="txtOtherEdu" runat="server" />
<asp:TextBox ID="txtOtherSHE" runat="server" />
<asp:TextBox ID="txtPenalty" runat="server" />
<asp:TextBox ID="txtTaxAmount" runat="server" />
<asp:TextBox ID="txtTotal" runat="server" />
<asp:Button ID="BtnSaveAdd" runat="server" Text="Save" OnClick="BtnSaveAdd_Click" />
<asp:Button ID="BtnSaveExit" runat="server" Text="Save and exit" OnClick="BtnSaveExit_Click" />
<asp:Button ID="Button2" runat="server" Text="New" OnClick="Button2_Click" />
<asp:Button ID="BtnPrintPreview" runat="server" Text="Print" OnClick="BtnPrintPreview_Click" />
<asp:Button ID="Button1" runat="server" Text="Exit" OnClick="Button1_Click" />
<asp:Button ID="btnGSTPay1" runat="server" Text="GST payment" OnClick="btnGSTPay1_Click" />
<asp:Button ID="BtnGSTSave" runat="server" Text="Save" OnClick="BtnGSTSave_Click" />
</form>
</body>
</html>
