<%@ Page Language="C#" AutoEventWireup="true" Inherits="ITForms_RVAT_frmvat01_attachment" EnableEventValidation="false" ValidateRequest="false" %>
<%@ Register Assembly="co_grid" Namespace="co_grid" TagPrefix="cc1" %>
<%@ Register Assembly="AjaxControlToolkit" Namespace="AjaxControlToolkit" TagPrefix="ajax" %>
<%@ Register Assembly="ZalvoTor" Namespace="ZalvoTor" TagPrefix="zv" %>
<%@ Register Assembly="FredCK.FCKeditorV2" Namespace="FredCK.FCKeditorV2" TagPrefix="fck" %>
<html><head runat="server"><title></title></head><body><form id="form1" runat="server">
<asp:ScriptManager ID="ScriptManager1" runat="server" />
<asp:Button ID="BtnCancel" runat="server" />
<asp:Button ID="BtnCmpMem" runat="server" OnClick="BtnCmpMem_Click" />
<asp:Button ID="BtnCmpReso" runat="server" OnClick="BtnCmpReso_Click" />
<asp:Button ID="BtnDelPan" runat="server" OnClick="BtnDelPan_Click" />
<asp:Button ID="BtnPdeed" runat="server" OnClick="BtnPdeed_Click" />
<asp:Button ID="BtnReso" runat="server" OnClick="BtnReso_Click" />
<asp:Button ID="BtnSecurity" runat="server" OnClick="BtnSecurity_Click" />
<asp:Button ID="BtnSecurityCST" runat="server" OnClick="BtnSecurityCST_Click" />
<asp:Button ID="BtnSecurityET" runat="server" OnClick="BtnSecurityET_Click" />
<asp:Button ID="BtnSecurityLT" runat="server" OnClick="BtnSecurityLT_Click" />
<asp:Button ID="BtnSocMem" runat="server" OnClick="BtnSocMem_Click" />
<asp:Button ID="BtnTdeed" runat="server" OnClick="BtnTdeed_Click" />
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
<asp:Button ID="btnSaveBankAc" runat="server" OnClick="btnSaveBankAc_Click" />
<asp:Button ID="btnSaveEbill" runat="server" OnClick="btnSaveEbill_Click" />
<asp:Button ID="btnSavePan" runat="server" OnClick="btnSavePan_Click" />
<asp:Button ID="btnSavePhbill" runat="server" OnClick="btnSavePhbill_Click" />
<asp:Button ID="btnSavePropDoc" runat="server" OnClick="btnSavePropDoc_Click" />
<asp:Button ID="btnSaveRent" runat="server" OnClick="btnSaveRent_Click" />
<asp:Button ID="btnSaveWaterBill" runat="server" OnClick="btnSaveWaterBill_Click" />
<asp:LinkButton ID="lnkViewBankAc" runat="server" />
<asp:LinkButton ID="lnkViewCmpMem" runat="server" />
<asp:LinkButton ID="lnkViewCmpReso" runat="server" />
<asp:LinkButton ID="lnkViewEbill" runat="server" />
<asp:LinkButton ID="lnkViewPan" runat="server" />
<asp:LinkButton ID="lnkViewPdeed" runat="server" />
<asp:LinkButton ID="lnkViewPhBill" runat="server" />
<asp:LinkButton ID="lnkViewPropDoc" runat="server" />
<asp:LinkButton ID="lnkViewRent" runat="server" />
<asp:LinkButton ID="lnkViewReso" runat="server" />
<asp:LinkButton ID="lnkViewSecurity" runat="server" />
<asp:LinkButton ID="lnkViewSecurityCST" runat="server" />
<asp:LinkButton ID="lnkViewSecurityET" runat="server" />
<asp:LinkButton ID="lnkViewSecurityLT" runat="server" />
<asp:LinkButton ID="lnkViewSocMem" runat="server" />
<asp:LinkButton ID="lnkViewTdeed" runat="server" />
<asp:LinkButton ID="lnkViewWaterBill" runat="server" />
</form></body></html>
