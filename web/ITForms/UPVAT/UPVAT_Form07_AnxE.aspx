<%@ Page Language="C#" AutoEventWireup="true" Inherits="UPVAT_Form07_AnxE" EnableEventValidation="false" ValidateRequest="false" %>
<%@ Register Assembly="co_grid" Namespace="co_grid" TagPrefix="cc1" %>
<%@ Register Assembly="AjaxControlToolkit" Namespace="AjaxControlToolkit" TagPrefix="ajax" %>
<%@ Register Assembly="ZalvoTor" Namespace="ZalvoTor" TagPrefix="zv" %>
<%@ Register Assembly="FredCK.FCKeditorV2" Namespace="FredCK.FCKeditorV2" TagPrefix="fck" %>
<html><head runat="server"><title></title></head><body><form id="form1" runat="server">
<asp:ScriptManager ID="ScriptManager1" runat="server" />
<asp:CheckBoxList ID="ChkPRes" runat="server" />
<asp:Label ID="LblAssYear" runat="server" />
<asp:Label ID="LblCode" runat="server" />
<asp:Label ID="LblHeading" runat="server" />
<asp:RadioButtonList ID="RdoBranchAddrType" runat="server" />
<asp:RadioButtonList ID="RdoBusAddrType" runat="server" />
<asp:RadioButtonList ID="RdoResAddrType" runat="server" />
<asp:TextBox ID="TxtDocumentSubmit" runat="server" />
<asp:CheckBoxList ID="chkBussiAddProof" runat="server" />
<asp:CheckBox ID="chkChallanLateFee" runat="server" />
<asp:CheckBoxList ID="chkDocuConsti" runat="server" />
<asp:CheckBoxList ID="chkIdentityProof" runat="server" />
<asp:CheckBoxList ID="chkRegistration" runat="server" />
<asp:CheckBoxList ID="chkResiAddProof" runat="server" />
<asp:CheckBox ID="chk_Annex_A" runat="server" />
<asp:CheckBox ID="chk_Annex_B" runat="server" />
<asp:CheckBox ID="chk_Annex_C" runat="server" />
<asp:CheckBox ID="chk_Annex_D" runat="server" />
<asp:Button ID="btnExit" runat="server" Text="Exit" OnClick="btnExit_Click" />
</form></body></html>
