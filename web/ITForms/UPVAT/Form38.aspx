<%@ Page Language="C#" AutoEventWireup="true" Inherits="Form38" EnableEventValidation="false" ValidateRequest="false" %>
<%@ Register Assembly="co_grid" Namespace="co_grid" TagPrefix="cc1" %>
<%@ Register Assembly="AjaxControlToolkit" Namespace="AjaxControlToolkit" TagPrefix="ajax" %>
<%@ Register Assembly="ZalvoTor" Namespace="ZalvoTor" TagPrefix="zv" %>
<%@ Register Assembly="FredCK.FCKeditorV2" Namespace="FredCK.FCKeditorV2" TagPrefix="fck" %>
<html><head runat="server"><title></title></head><body><form id="form1" runat="server">
<asp:ScriptManager ID="ScriptManager1" runat="server" />
<asp:Label ID="LblAssYear" runat="server" />
<asp:Label ID="LblCode" runat="server" />
<asp:Label ID="LblHeading" runat="server" />
<asp:TextBox ID="Txt_AddCarrier" runat="server" />
<asp:TextBox ID="Txt_CarrierNo" runat="server" />
<asp:TextBox ID="Txt_DLicenseNo" runat="server" />
<asp:TextBox ID="Txt_DriverAdd" runat="server" />
<asp:TextBox ID="Txt_ServiceNo" runat="server" />
<asp:TextBox ID="Txt_name_Carrier" runat="server" />
<asp:TextBox ID="txtAdd_Dealer" runat="server" />
<asp:TextBox ID="txtDate_issu" runat="server" />
<asp:TextBox ID="txtNameAtho" runat="server" />
<asp:TextBox ID="txtName_Dealer" runat="server" />
<asp:TextBox ID="txtName_Driver" runat="server" />
<asp:TextBox ID="txtSR" runat="server" />
<asp:TextBox ID="txt_TIN" runat="server" />
<asp:TextBox ID="txtwef" runat="server" />
<asp:Button ID="Button1" runat="server" Text="Sellers" OnClick="Button1_Click" />
<asp:Button ID="btnExit" runat="server" Text="Exit" OnClick="btnExit_Click" />
</form></body></html>
