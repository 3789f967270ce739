<%@ Page Language="C#" Inherits="Forms_SwitchBoard" %>
<!DOCTYPE html>
<html>
<head runat="server">
    <title>CalriMex</title>
</head>
<body>
    <form id="form1" runat="server">
        <asp:LinkButton ID="BtnCompuTax" runat="server" Text="CompuTax" OnClick="BtnCompuTax_Click" />
        <asp:LinkButton ID="BtnCompuTds" runat="server" Text="CompuTds" OnClick="BtnCompuTds_Click" />
        <asp:LinkButton ID="BtnQuareVex" runat="server" Text="QuareVex" OnClick="BtnQuareVex_Click" />
        <asp:LinkButton ID="BtnCompuFbt" runat="server" Text="CompuFbt" OnClick="BtnCompuFbt_Click" />
        <asp:LinkButton ID="BtnCompuServe" runat="server" Text="CompuServe" OnClick="BtnCompuServe_Click" />
        <asp:LinkButton ID="BtnCyleTec" runat="server" Text="CyleTec" OnClick="BtnCyleTec_Click" />
        <asp:LinkButton ID="BtnCompuRoc" runat="server" Text="CompuRoc" OnClick="BtnCompuRoc_Click" />
        <asp:LinkButton ID="BtnCompuCma" runat="server" Text="CompuCma" OnClick="BtnCompuCma_Click" />
        <asp:LinkButton ID="BtnCompuChk" runat="server" Text="CompuChk" OnClick="BtnCompuChk_Click" />
        <asp:LinkButton ID="BtnCompuForm" runat="server" Text="CompuForm" OnClick="BtnCompuForm_Click" />
        <asp:LinkButton ID="BtnCompuScan" runat="server" Text="CompuScan" OnClick="BtnCompuScan_Click" />
        <asp:LinkButton ID="BtnCompuBill" runat="server" Text="CompuBill" OnClick="BtnCompuBill_Click" />
        <asp:LinkButton ID="BtnAir" runat="server" Text="AIR" OnClick="BtnAir_Click" />
        <asp:LinkButton ID="BtnCompuPay" runat="server" Text="Payroll" />
        <asp:LinkButton ID="BtnDMS" runat="server" Text="DMS" />
        <asp:LinkButton ID="btnXBRL" runat="server" Text="XBRL" />
        <asp:LinkButton ID="BtnOffAsstnc" runat="server" Text="Office Assistance" OnClick="BtnOffAsstnc_Click" />
        <asp:LinkButton ID="BtnReport" runat="server" Text="Reports" OnClick="BtnReport_Click" />
        <asp:LinkButton ID="LinkButton3" runat="server" Text="DSC Management" />
        <asp:LinkButton ID="LnkLicenceKey" runat="server" Text="Licence Key" OnClick="LnkLicenceKey_Click" />
        <asp:LinkButton ID="BtnExit" runat="server" Text="Exit" OnClick="BtnExit_Click" />
        <asp:HyperLink ID="HyperLink1" runat="server" Text="Support" />
        <asp:HyperLink ID="HlnkUpdate" runat="server" Text="Update" />
        <asp:HyperLink ID="HLnkPurchase" runat="server" Text="Purchase" />
        <asp:HyperLink ID="HLnkPurchaseUpdation" runat="server" Text="Purchase Update" />
        <asp:HyperLink ID="lnkTax" runat="server" Text="Tax" />
        <asp:HyperLink ID="lnkTDS" runat="server" Text="TDS" />
        <asp:HyperLink ID="lnkServe" runat="server" Text="Serve" />
        <asp:HyperLink ID="lnkVat" runat="server" Text="Vat" />
        <asp:HyperLink ID="lnkRoc" runat="server" Text="Roc" />
        <asp:HyperLink ID="lnkBal" runat="server" Text="Bal" />
        <asp:HyperLink ID="lnkChk" runat="server" Text="Chk" />
        <asp:HyperLink ID="lnkCMA" runat="server" Text="CMA" />
        <asp:HyperLink ID="lnkForm" runat="server" Text="Form" />
        <asp:HyperLink ID="lnkScan" runat="server" Text="Scan" />
        <asp:HyperLink ID="lnkDMS" runat="server" Text="DMS" />
        <asp:HyperLink ID="lnkPay" runat="server" Text="Pay" />
        <asp:HyperLink ID="lnkXBRL" runat="server" Text="XBRL" />
        <asp:HiddenField ID="HdnAbd" runat="server" />
        <asp:Label ID="Label2" runat="server" />
        <asp:Label ID="lblDrive" runat="server" />
        <asp:Label ID="lblMsg" runat="server" />
        <asp:Panel ID="PnlLimit" runat="server">Users <asp:Label ID="lblUser" runat="server" /> Parties <asp:Label ID="lblParty" runat="server" /></asp:Panel>
        <asp:Panel ID="pnlCmsSetup" runat="server" />
        <asp:Panel ID="pnlExtract" runat="server" />
        <asp:Panel ID="pnlWebUpdate" runat="server"><asp:Label ID="lblWebExePath" runat="server" /></asp:Panel>
        <asp:Literal ID="LtrTicker" runat="server" />
        <asp:Literal ID="LtrlBlink" runat="server" />
        <asp:Literal ID="LtrOther1" runat="server" />
        <asp:Literal ID="LtrRun" runat="server" />
        <asp:Repeater ID="rptBlink" runat="server" />
        <asp:Repeater ID="rptTicker" runat="server" />
    </form>
</body>
</html>
