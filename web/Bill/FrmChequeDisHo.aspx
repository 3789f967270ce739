<%@ Page Language="C#" AutoEventWireup="true" Culture="en-GB" Inherits="Bill_FrmChequeDisHo" %>
<html><head runat="server"><title></title><script type="text/javascript" src="Bill.js"></script></head><body><form id="form1" runat="server">
<asp:HiddenField ID="ActiveXVersion" runat="server" />
<asp:Button ID="BtnSave" runat="server" Text="Save" OnClick="BtnSave_Click" />
<asp:Button ID="BtnExit" runat="server" Text="Exit" OnClick="BtnExit_Click" />
<asp:Button ID="BtnfillData" runat="server" Text="Show party" OnClick="BtnfillData_Click" />
<asp:CheckBox ID="ChkCertificate" runat="server" />
<asp:DropDownList ID="DDLstCostCenter" runat="server" DataTextField="CostCenter" DataValueField="CostCenterId" />
<asp:DropDownList ID="DDLstNoofCopies" runat="server" />
<asp:DropDownList ID="DrpDwnBSR" runat="server" OnSelectedIndexChanged="DrpDwnBSR_SelectedIndexChanged" AutoPostBack="true" />
<asp:DropDownList ID="DrpDwnBranchNm" runat="server" />
<asp:GridView ID="GridAmountReceived" runat="server" AutoGenerateColumns="False" OnRowDataBound="GridAmountReceived_RowDataBound">
<Columns>
<asp:BoundField DataField="SNo" HeaderText="S.No." />
<asp:TemplateField HeaderText="Received"><ItemTemplate><asp:TextBox ID="TxtAmount" runat="server" Text='<%# Eval("R_Amount") %>' /></ItemTemplate></asp:TemplateField>
<asp:TemplateField HeaderText="Discount"><ItemTemplate><asp:TextBox ID="TxtDiscount" runat="server" Text='<%# Eval("R_Discount") %>' /></ItemTemplate></asp:TemplateField>
<asp:TemplateField HeaderText="TDS"><ItemTemplate><asp:TextBox ID="TxtTDS" runat="server" Text='<%# Eval("R_Tds") %>' /></ItemTemplate></asp:TemplateField>
</Columns>
</asp:GridView>
<asp:GridView ID="GridOutstandingBill" runat="server" />
<asp:HiddenField ID="HddnField" runat="server" />
<asp:HiddenField ID="HdnCodeNo" runat="server" />
<asp:HiddenField ID="HdnEnableD" runat="server" />
<asp:HiddenField ID="HdnGrpNo" runat="server" />
<asp:HiddenField ID="HdnReceiptId4print" runat="server" />
<asp:Label ID="LblBankBranchName" runat="server" />
<asp:Label ID="LblBankName" runat="server" />
<asp:Label ID="LblCostCenter" runat="server" />
<asp:Label ID="LblHead" runat="server" />
<asp:Panel ID="Panel2" runat="server" />
<asp:Panel ID="PnlCash" runat="server" />
<asp:Panel ID="PnlGrid" runat="server" />
<asp:Panel ID="Pnlch" runat="server" />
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
<asp:TextBox ID="TxtChequeno" runat="server" />
<asp:TextBox ID="TxtCodeNo" runat="server" />
<asp:TextBox ID="TxtDiscount_Amount" runat="server" />
<asp:TextBox ID="TxtDishonourAmt" runat="server" />
<asp:TextBox ID="TxtGrand_Total" runat="server" />
<asp:TextBox ID="TxtPartyName" runat="server" />
<asp:TextBox ID="TxtReceiptDate" runat="server" />
<asp:TextBox ID="TxtReceiptNo" runat="server" />
<asp:TextBox ID="TxtRemark" runat="server" />
<asp:TextBox ID="TxtTDS_Amount" runat="server" />
<asp:TextBox ID="TxtTotAmt" runat="server" />
<asp:TextBox ID="TxtTotal_Amount" runat="server" />
<asp:TextBox ID="TxtdateDis" runat="server" />
<asp:CheckBox ID="chkdishonour" runat="server" Text="Cheque dishonoured" />
<asp:HiddenField ID="mFlag" runat="server" />
</form></body></html>
