<%@ Page Language="C#" AutoEventWireup="true" Inherits="CompuBill_FrmFirstScreen" %>
<html><head runat="server"><title></title><script type="text/javascript" src="Bill.js"></script></head><body><form id="form1" runat="server">
<asp:Label ID="LblCompany" runat="server" />
<asp:Label ID="LblAcc_Year" runat="server" />
<asp:LinkButton ID="LnkCO_Home" runat="server" Text="Home" OnClick="LnkCO_Home_Click" />
<asp:Label ID="LblDate" runat="server" />
<asp:Button ID="BtnExit" runat="server" Text="Exit" OnClick="BtnExit_Click" />
<asp:Label ID="LblBill" runat="server" />
<asp:Label ID="Label2" runat="server" />
<asp:Label ID="Label3" runat="server" />
<asp:Button ID="BtnBill" runat="server" Text="Bill" OnClick="BtnBill_Click" />
<asp:Button ID="BtnReceipt" runat="server" Text="Receipt" OnClick="BtnReceipt_Click" />
<asp:Button ID="BtnReport" runat="server" Text="Reports" OnClick="BtnReport_Click" />
<asp:Button ID="BtnBillReim" runat="server" Text="Reimbursement bill" OnClick="BtnBill_Click" />
<asp:Button ID="BtnGroupReceipt" runat="server" Text="Group receipt" OnClick="BtnGroupReceipt_Click" />
<asp:Button ID="BtnOpeningBalance" runat="server" Text="Opening balance" OnClick="BtnOpeningBalance_Click" />
<asp:Button ID="BtnGroupBill" runat="server" Text="Group bill" OnClick="BtnGroupBill_Click" />
<asp:Button ID="BtnReceiptPreview" runat="server" Text="Print receipts" OnClick="BtnReceiptPreview_Click" />
<asp:Button ID="BtnPartyActiveDeactive" runat="server" Text="Activate parties" OnClick="BtnPartyActiveDeactive_Click" />
<asp:Button ID="BtnBillPreview" runat="server" Text="Print bills" OnClick="BtnBillPreview_Click" />
<asp:Button ID="BtnReceiptPreview2" runat="server" Text="Print receipts (range)" OnClick="BtnReceiptPreview2_Click" />
<asp:Button ID="btntally" runat="server" Text="Tally export" />
<asp:Button ID="BtnBillPreview2" runat="server" Text="Print bills (range)" OnClick="BtnBillPreview2_Click" />
<asp:Button ID="BtnCheqDis" runat="server" Text="Cheque dishonour" OnClick="BtnReceipt_Click" />
<asp:Button ID="btnnextyear" runat="server" Text="Next year" />
<asp:Button ID="BtnDeleteBills" runat="server" Text="Delete bills" />
<asp:Label ID="Label4" runat="server" />
<asp:DropDownList ID="cmbAssyear1" runat="server"><asp:ListItem>2025-2026</asp:ListItem><asp:ListItem>2024-2025</asp:ListItem><asp:ListItem>2023-2024</asp:ListItem><asp:ListItem>2022-2023</asp:ListItem><asp:ListItem>2021-2022</asp:ListItem><asp:ListItem>2020-2021</asp:ListItem><asp:ListItem>2019-2020</asp:ListItem><asp:ListItem>2018-2019</asp:ListItem><asp:ListItem>2017-2018</asp:ListItem></asp:DropDownList>
<asp:Button ID="btnYearreport" runat="server" Text="Year report" OnClick="btnYearreport_Click" />
<asp:Button ID="BtnCreditNote" runat="server" Text="Credit note" />
<asp:Button ID="BtnDebitNote" runat="server" Text="Debit note" />
<span id="spnArchive" runat="server"></span>
<span id="Span1" runat="server"></span>
<asp:Button ID="BtnArchive" runat="server" Text="View Archive Data" OnClick="BtnArchive_Click" />
</form></body></html>
