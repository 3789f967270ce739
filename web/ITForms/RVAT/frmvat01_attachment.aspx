<%@ Page Language="C#" AutoEventWireup="true" Inherits="ITForms_RVAT_frmvat01_attachment" EnableEventValidation="false" ValidateRequest="false" %>
<%@ Register Assembly="co_grid" Namespace="co_grid" TagPrefix="cc1" %>
<%@ Register Assembly="AjaxControlToolkit" Namespace="AjaxControlToolkit" TagPrefix="ajax" %>
<%@ Register Assembly="ZalvoTor" Namespace="ZalvoTor" TagPrefix="zv" %>
<%@ Register Assembly="FredCK.FCKeditorV2" Namespace="FredCK.FCKeditorV2" TagPrefix="fck" %>
<html><head runat="server"><title></title></head><body><form id="form1" runat="server">
<asp:ScriptManager ID="ScriptManager1" runat="server" />
<asp:Button ID="BtnCancel" runat="server" Text="Cancel" />
<asp:Button ID="BtnCmpMem" runat="server" Text="Upload company memorandum" OnClick="BtnCmpMem_Click" />
<asp:Button ID="BtnCmpReso" runat="server" Text="Upload company resolution" OnClick="BtnCmpReso_Click" />
<asp:Button ID="BtnDelPan" runat="server" Text="Delete PAN" OnClick="BtnDelPan_Click" />
<asp:Button ID="BtnPdeed" runat="server" Text="Upload purchase deed" OnClick="BtnPdeed_Click" />
<asp:Button ID="BtnReso" runat="server" Text="Upload resolution" OnClick="BtnReso_Click" />
<asp:Button ID="BtnSecurity" runat="server" Text="Upload security" OnClick="BtnSecurity_Click" />
<asp:Button ID="BtnSecurityCST" runat="server" Text="Upload security (CST)" OnClick="BtnSecurityCST_Click" />
<asp:Button ID="BtnSecurityET" runat="server" Text="Upload security (ET)" OnClick="BtnSecurityET_Click" />
<asp:Button ID="BtnSecurityLT" runat="server" Text="Upload security (LT)" OnClick="BtnSecurityLT_Click" />
<asp:Button ID="BtnSocMem" runat="server" Text="Upload society memorandum" OnClick="BtnSocMem_Click" />
<asp:Button ID="BtnTdeed" runat="server" Text="Upload title deed" OnClick="BtnTdeed_Click" />
<asp:FileUpload ID="FileUploadBankAc" runat="server" />
<asp:FileUpload ID="FileUploadCmpMem" runat="server" />
<asp:FileUpload ID="FileUploadCmpReso" runat="server" />
<asp:FileUpload ID="FileUploadElectBill" runat="server" />
<asp:FileUpload ID="FileUploadPan" runat="server" />
<asp:FileUpload ID="FileUploadPdeed" runat="server" />
<asp:FileUpload ID="FileUploadPhBill" runat="server" />
<asp:FileUpload ID="FileUploadPropDoc" runat="server" />
<asp:FileUpload ID="FileUploadRent" runat="server" />
<asp:FileUpload ID="FileUploadReso" runat="server" />
<asp:FileUpload ID="FileUploadSecurity" runat="server" />
<asp:FileUpload ID="FileUploadSecurityCST" runat="server" />
<asp:FileUpload ID="FileUploadSecurityET" runat="server" />
<asp:FileUpload ID="FileUploadSecurityLT" runat="server" />
<asp:FileUpload ID="FileUploadSocMem" runat="server" />
<asp:FileUpload ID="FileUploadTdeed" runat="server" />
<asp:FileUpload ID="FileUploadWaterBill" runat="server" />
<asp:Label ID="LblErrBank" runat="server" />
<asp:Label ID="LblErrCmpMem" runat="server" />
<asp:Label ID="LblErrCmpReso" runat="server" />
<asp:Label ID="LblErrEbill" runat="server" />
<asp:Label ID="LblErrPan" runat="server" />
<asp:Label ID="LblErrPdeed" runat="server" />
<asp:Label ID="LblErrPhBill" runat="server" />
<asp:Label ID="LblErrProp" runat="server" />
<asp:Label ID="LblErrRent" runat="server" />
<asp:Label ID="LblErrReso" runat="server" />
<asp:Label ID="LblErrSecurity" runat="server" />
<asp:Label ID="LblErrSecurityCST" runat="server" />
<asp:Label ID="LblErrSecurityET" runat="server" />
<asp:Label ID="LblErrSecurityLT" runat="server" />
<asp:Label ID="LblErrSocMem" runat="server" />
<asp:Label ID="LblErrTdeed" runat="server" />
<asp:Label ID="LblErrWaterBill" runat="server" />
<asp:Panel ID="PnlCmpMem" runat="server" />
<asp:Panel ID="PnlCmpReso" runat="server" />
<asp:Panel ID="PnlPdeed" runat="server" />
<asp:Panel ID="PnlReso" runat="server" />
<asp:Panel ID="PnlSecurity" runat="server" />
<asp:Panel ID="PnlSecurityCST" runat="server" />
<asp:Panel ID="PnlSecurityET" runat="server" />
<asp:Panel ID="PnlSecurityLT" runat="server" />
<asp:Panel ID="PnlSocMem" runat="server" />
<asp:Panel ID="PnlTdeed" runat="server" />
<asp:Button ID="btnSaveBankAc" runat="server" Text="Save bank account" OnClick="btnSaveBankAc_Click" />
<asp:Button ID="btnSaveEbill" runat="server" Text="Save electricity bill" OnClick="btnSaveEbill_Click" />
<asp:Button ID="btnSavePan" runat="server" Text="Save PAN" OnClick="btnSavePan_Click" />
<asp:Button ID="btnSavePhbill" runat="server" Text="Save phone bill" OnClick="btnSavePhbill_Click" />
<asp:Button ID="btnSavePropDoc" runat="server" Text="Save property document" OnClick="btnSavePropDoc_Click" />
<asp:Button ID="btnSaveRent" runat="server" Text="Save rent agreement" OnClick="btnSaveRent_Click" />
<asp:Button ID="btnSaveWaterBill" runat="server" Text="Save water bill" OnClick="btnSaveWaterBill_Click" />
<asp:LinkButton ID="lnkViewBankAc" runat="server" Text="View bank account" />
<asp:LinkButton ID="lnkViewCmpMem" runat="server" Text="View company memorandum" />
<asp:LinkButton ID="lnkViewCmpReso" runat="server" Text="View company resolution" />
<asp:LinkButton ID="lnkViewEbill" runat="server" Text="View electricity bill" />
<asp:LinkButton ID="lnkViewPan" runat="server" Text="View PAN" />
<asp:LinkButton ID="lnkViewPdeed" runat="server" Text="View purchase deed" />
<asp:LinkButton ID="lnkViewPhBill" runat="server" Text="View phone bill" />
<asp:LinkButton ID="lnkViewPropDoc" runat="server" Text="View property document" />
<asp:LinkButton ID="lnkViewRent" runat="server" Text="View rent agreement" />
<asp:LinkButton ID="lnkViewReso" runat="server" Text="View resolution" />
<asp:LinkButton ID="lnkViewSecurity" runat="server" Text="View security" />
<asp:LinkButton ID="lnkViewSecurityCST" runat="server" Text="View security (CST)" />
<asp:LinkButton ID="lnkViewSecurityET" runat="server" Text="View security (ET)" />
<asp:LinkButton ID="lnkViewSecurityLT" runat="server" Text="View security (LT)" />
<asp:LinkButton ID="lnkViewSocMem" runat="server" Text="View society memorandum" />
<asp:LinkButton ID="lnkViewTdeed" runat="server" Text="View title deed" />
<asp:LinkButton ID="lnkViewWaterBill" runat="server" Text="View water bill" />
</form></body></html>
