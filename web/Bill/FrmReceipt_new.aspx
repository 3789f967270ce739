<%@ Page Language="C#" AutoEventWireup="true" Culture="en-GB" Inherits="Bill_FrmReceipt_new" %>
<html><head runat="server"><title></title><script type="text/javascript" src="Bill.js"></script></head><body><form id="form1" runat="server">
<asp:HiddenField ID="ActiveXVersion" runat="server" />
<asp:Button ID="BtnAccount" runat="server" Text="Account" OnClientClick="return ValidReceipt_M('BtnAccount', '');" OnClick="BtnAccount_Click" />
<asp:Button ID="BtnAdd" runat="server" Text="Add" OnClick="BtnAdd_Click" />
<asp:Button ID="BtnBill" runat="server" Text="Bill" OnClientClick="return ValidReceipt_M('BtnBill', '');" OnClick="BtnBill_Click" />
<asp:Button ID="BtnBottom" runat="server" Text="Bottom" OnClick="BtnBottom_Click" />
<asp:Button ID="BtnDelete" runat="server" Text="Delete" OnClick="BtnDelete_Click" />
<asp:Button ID="BtnEdit" runat="server" Text="Edit" OnClick="BtnEdit_Click" />
<asp:Button ID="BtnExit" runat="server" Text="Exit" OnClick="BtnExit_Click" />
<asp:ImageButton ID="BtnMailBill" runat="server" AlternateText="Mail" OnClick="BtnMailBill_Click" />
<asp:Button ID="BtnMailBill2" runat="server" Text="Mail" />
<asp:Button ID="BtnNext" runat="server" Text="Next" OnClick="BtnNext_Click" />
<asp:Button ID="BtnPDF" runat="server" Text="PDF" OnClick="BtnPreview_Click" />
<asp:Button ID="BtnPreview" runat="server" Text="Preview" OnClick="BtnPreview_Click" />
<asp:Button ID="BtnPrevious" runat="server" Text="Previous" OnClick="BtnPrevious_Click" />
<asp:Button ID="BtnSearch" runat="server" Text="Search" OnClick="BtnSearch_Click" />
<asp:Button ID="BtnSelectParty" runat="server" Text="Select party" OnClick="BtnSelectParty_Click" />
<asp:Button ID="BtnTop" runat="server" Text="Top" OnClick="BtnTop_Click" />
<asp:Button ID="BtnfillData" runat="server" Text="Show party" OnClick="BtnfillData_Click" />
<asp:Button ID="Btnprint" runat="server" Text="Print" OnClick="BtnPreview_Click" />
<asp:CheckBox ID="ChkCertificate" runat="server" />
<asp:DropDownList ID="DDLstCostCenter" runat="server" DataTextField="CostCenter" DataValueField="CostCenterId" />
<asp:DropDownList ID="DDLstNoofCopies" runat="server"><asp:ListItem>1</asp:ListItem><asp:ListItem>2</asp:ListItem><asp:ListItem>3</asp:ListItem></asp:DropDownList>
<asp:DropDownList ID="DrpDwnBSR" runat="server" OnSelectedIndexChanged="DrpDwnBSR_SelectedIndexChanged" AutoPostBack="true" />
<asp:DropDownList ID="DrpDwnBranchNm" runat="server" />
<asp:GridView ID="GridOutstandingBill" runat="server" AutoGenerateColumns="False">
<Columns>
<asp:BoundField DataField="Bill_No" HeaderText="Bill No." />
<asp:BoundField DataField="Bill_Date" HeaderText="Date" DataFormatString="{0:dd/MM/yyyy}" />
<asp:BoundField DataField="Grand_Total" HeaderText="Amount" />
<asp:TemplateField HeaderText="Due"><ItemTemplate>
<asp:Label ID="LblBalance" runat="server" Text='<%# Eval("Balance") %>' />
<asp:HiddenField ID="HdnBillId" runat="server" Value='<%# Eval("Bill_Id") %>' /></ItemTemplate></asp:TemplateField>
</Columns>
</asp:GridView>
<asp:HiddenField ID="HddnField" runat="server" />
<asp:HiddenField ID="HdnClear" runat="server" />
<asp:HiddenField ID="HdnCodeNo" runat="server" />
<asp:HiddenField ID="HdnEnableD" runat="server" />
<asp:HiddenField ID="HdnExit" runat="server" />
<asp:HiddenField ID="HdnFromAdd" runat="server" />
<asp:HiddenField ID="HdnGrpNo" runat="server" />
<asp:HiddenField ID="HdnReceiptId4print" runat="server" />
<asp:HiddenField ID="HdnSave" runat="server" />
<asp:HiddenField ID="HdnStrRTF" runat="server" />
<asp:Label ID="LblBankBranchName" runat="server" />
<asp:Label ID="LblBankName" runat="server" />
<asp:Label ID="LblCostCenter" runat="server" />
<asp:Label ID="LblHead" runat="server" />
<asp:Panel ID="Panel2" runat="server" />
<asp:Panel ID="PnlCash" runat="server" />
<asp:Panel ID="PnlGrid" runat="server" />
<asp:Panel ID="PnlModeofPayment" runat="server" />
<asp:Panel ID="Pnlch" runat="server" />
<asp:HiddenField ID="QryStr" runat="server" />
<asp:RadioButton ID="RdoBoth" runat="server" />
<asp:RadioButton ID="RdoCash" runat="server" />
<asp:RadioButton ID="RdoCheque" runat="server" />
<asp:RadioButton ID="RdoModeofPayment1" runat="server" />
<asp:RadioButton ID="RdoModeofPayment2" runat="server" />
<asp:RadioButton ID="RdoModeofPayment3" runat="server" />
<asp:TextBox ID="TxtAdAmt" runat="server" />
<asp:TextBox ID="TxtAdDis" runat="server" />
<asp:TextBox ID="TxtAdTds" runat="server" />
<asp:TextBox ID="TxtAddress" runat="server" />
<asp:TextBox ID="TxtCash_Amount" runat="server" />
<asp:TextBox ID="TxtCheque_Amount" runat="server" />
<asp:TextBox ID="TxtCheque_Date" runat="server" />
<asp:TextBox ID="TxtCheque_No" runat="server" />
<asp:TextBox ID="TxtCodeNo" runat="server" />
<asp:TextBox ID="TxtDiscount_Amount" runat="server" />
<asp:TextBox ID="TxtGrand_Total" runat="server" />
<asp:TextBox ID="TxtPartyName" runat="server" />
<asp:TextBox ID="TxtReceipt1" runat="server" />
<asp:TextBox ID="TxtReceipt2" runat="server" />
<asp:TextBox ID="TxtReceiptAmt1" runat="server" />
<asp:TextBox ID="TxtReceiptAmt2" runat="server" />
<asp:TextBox ID="TxtReceiptDate" runat="server" />
<asp:TextBox ID="TxtReceiptDate1" runat="server" />
<asp:TextBox ID="TxtReceiptDate2" runat="server" />
<asp:TextBox ID="TxtReceiptNo" runat="server" />
<asp:TextBox ID="TxtRemark" runat="server" />
<asp:TextBox ID="TxtTDS_Amount" runat="server" />
<asp:TextBox ID="TxtTotAmt" runat="server" />
<asp:TextBox ID="TxtTotal_Amount" runat="server" />
<asp:HiddenField ID="hdn_bankid" runat="server" />
<asp:HiddenField ID="mFlag" runat="server" />
<asp:Button ID="BtnSave" runat="server" Text="Save" OnClientClick="return ValidReceipt_M('BtnSave', '');" OnClick="BtnSave_Click" />
</form></body></html>
