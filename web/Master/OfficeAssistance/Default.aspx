<%@ Page Language="C#" Inherits="Master_OfficeAssistance_Default" %>
<!DOCTYPE html>
<html>
<head runat="server" id="Head1"><title>Master_OfficeAssistance_Default</title></head>
<body>
    <form id="form1" runat="server">
        <asp:ScriptManager ID="ScriptManager1" runat="server" />
        <asp:DropDownList ID="ddlYear" runat="server" onchange="window.location.href='Default.aspx?cryear=' + this.value;" />
        <asp:Button ID="Button6" runat="server" Text="Exit" OnClick="Button6_Click" />
        <asp:Button ID="BtnTax" runat="server" Text="Tax" OnClick="BtnSwSelect" />
        <asp:Button ID="BtnTds" runat="server" Text="TDS" OnClick="BtnSwSelect" />
        <asp:Button ID="BtnFbt" runat="server" Text="Serve" OnClick="BtnSwSelect" />
        <asp:Button ID="BtnSer" runat="server" Text="EasyCST" OnClick="BtnSwSelect" />
        <asp:Button ID="BtnVat" runat="server" Text="MOST" OnClick="BtnSwSelect" />
        <asp:Button ID="BtnGst" runat="server" Text="GSTONE" OnClick="BtnSwSelect" />
        <asp:UpdatePanel ID="UpdatePanel1" runat="server"><ContentTemplate></ContentTemplate></asp:UpdatePanel>
        <asp:Button ID="Button1" runat="server" Text="Return Filing" OnClick="Button1_Click" />
        <asp:Button ID="ButtonGstChk" runat="server" Text="ButtonGstChk" />
        <asp:Button ID="ButtonGst" runat="server" Text="ButtonGst" />
        <img id="ButtonGstChkImg" runat="server" alt="" />
        <asp:Button ID="Button12" runat="server" Text="Return filing (new)" OnClick="Button12_Click" />
        <asp:Button ID="Button13" runat="server" Text="Button13" />
        <asp:Button ID="Button14" runat="server" Text="Button14" />
        <asp:Button ID="Button15" runat="server" Text="Button15" />
        <asp:Button ID="Button18" runat="server" Text="Button18" />
        <asp:Button ID="Button11" runat="server" Text="Return remarks" OnClick="Button11_Click" />
        <asp:Button ID="Button3" runat="server" Text="Button3" OnClientClick="window.location.href='../Forms/frmSelectParty.aspx?FormName=~//master//OfficeAssistance//Application154.aspx&amp;ExitForm=~//master//OfficeAssistance//Default.aspx'; return false;" />
        <asp:Button ID="Button5" runat="server" Text="Button5" />
        <asp:Button ID="BtnBulkTraces" runat="server" Text="BtnBulkTraces" />
        <asp:Button ID="Button2" runat="server" Text="Button2" />
        <asp:Button ID="Button4" runat="server" Text="Button4" />
        <asp:Button ID="BtnInt143" runat="server" Text="Intimation u/s 143(1)" OnClick="BtnInt143_Click" />
        <asp:Button ID="BtnEri" runat="server" Text="ERI Status" OnClick="BtnEri_Click" />
        <asp:Button ID="btnForgotBelvanex" runat="server" Text="Bulk password change" OnClick="btnForgotBelvanex_Click" />
        <asp:Button ID="btnEP" runat="server" Text="Bulk e-proceedings" OnClick="btnEP_Click" />
        <img id="btnEPimg" runat="server" alt="" />
        <asp:Button ID="btnVUdin" runat="server" Text="UDIN status" />
        <img id="imgVUdin" runat="server" alt="" />
        <asp:Button ID="btnContact" runat="server" Text="btnContact" />
        <asp:Button ID="BtnRefundStatus" runat="server" Text="BtnRefundStatus" />
        <asp:Button ID="btnAutoApp" runat="server" Text="btnAutoApp" />
        <asp:Button ID="bulkDiv" runat="server" Text="bulkDiv" />
        <asp:Button ID="btnEVC" runat="server" Text="btnEVC" />
        <asp:Button ID="btnrtistatu" runat="server" Text="btnrtistatu" />
        <asp:Button ID="btnAadhar" runat="server" Text="btnAadhar" />
        <asp:Button ID="btnRefundStatusBulk" runat="server" Text="btnRefundStatusBulk" />
        <asp:Button ID="btnBankPreValidation" runat="server" Text="btnBankPreValidation" />
        <asp:Button ID="BtnDl26AS" runat="server" Text="Download 26AS" OnClick="BtnDl26AS_Click" />
        <asp:Button ID="BtnBulkXMLTax" runat="server" Text="BtnBulkXMLTax" />
        <asp:Button ID="BtnIntemation" runat="server" Text="BtnIntemation" />
        <asp:Button ID="BulkAisTis" runat="server" Text="BulkAisTis" />
        <asp:Button ID="BtnOutstanding" runat="server" Text="BtnOutstanding" />
        <asp:Button ID="btnBulkRemark" runat="server" Text="Bulk remarks" />
        <asp:Button ID="BtnBulkAudit" runat="server" Text="BtnBulkAudit" />
        <asp:Button ID="btnGSTR10" runat="server" Text="GSTR-10 of cancelled parties" />
        <img id="ImgGSTR10" runat="server" alt="" />
        <asp:Button ID="Btn16_16A_Status" runat="server" Text="Form 16/16A status" OnClick="Btn16_16A_Status_Click" />
        <asp:Button ID="BtnTRACESIntimation" runat="server" Text="BtnTRACESIntimation" />
        <asp:Button ID="BttnRpt" runat="server" Text="BttnRpt" />
        <asp:Button ID="BtnTanEReturnReg" runat="server" Text="BtnTanEReturnReg" />
        <asp:Button ID="Button16" runat="server" Text="Challan status inquiry" OnClick="Button16_Click" />
        <asp:Panel ID="Panel1" runat="server" />
        <asp:HiddenField ID="HdnYear" runat="server" />
        <asp:Button ID="Button7" runat="server" Text="Group's advance tax" OnClick="Button7_Click" />
        <asp:Button ID="Button8" runat="server" Text="Advance Tax Estimate" OnClick="Button8_Click" />
        <asp:Panel ID="PanelTx1" runat="server" />
        <asp:Button ID="Button9" runat="server" Text="Button9" OnClick="Button9_Click" />
        <asp:Button ID="Button10" runat="server" Text="Button10" OnClick="Button10_Click" />
        <asp:Panel ID="PanelTx2" runat="server" />
        <asp:UpdatePanel ID="UpdatePanel2" runat="server"><ContentTemplate></ContentTemplate></asp:UpdatePanel>
        <asp:Button ID="Button17" runat="server" Text="TAN registration report" OnClick="Button17_Click" />
        <asp:Button ID="bttnfvu" runat="server" Text="FVU download" OnClick="bttnfvu_Click" />
    </form>
</body>
</html>
