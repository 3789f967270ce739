<%@ Page Language="C#" AutoEventWireup="true" Inherits="ITForms_UPVat_FormXIII" EnableEventValidation="false" ValidateRequest="false" %>
<%@ Register Assembly="co_grid" Namespace="co_grid" TagPrefix="cc1" %>
<%@ Register Assembly="AjaxControlToolkit" Namespace="AjaxControlToolkit" TagPrefix="ajax" %>
<%@ Register Assembly="ZalvoTor" Namespace="ZalvoTor" TagPrefix="zv" %>
<%@ Register Assembly="FredCK.FCKeditorV2" Namespace="FredCK.FCKeditorV2" TagPrefix="fck" %>
<html><head runat="server"><title></title></head><body><form id="form1" runat="server">
<asp:ScriptManager ID="ScriptManager1" runat="server" />
<asp:Label ID="LblAssYear" runat="server" />
<asp:Label ID="LblCode" runat="server" />
<asp:Label ID="LblHeading" runat="server" />
<asp:TextBox ID="txtAddress" runat="server" />
<asp:TextBox ID="txtDealerName" runat="server" />
<asp:TextBox ID="txtPhone1" runat="server" />
<asp:TextBox ID="txtPhone2" runat="server" />
<asp:TextBox ID="txtSuretyName" runat="server" />
<asp:TextBox ID="txtTin1" runat="server" />
<asp:TextBox ID="txtTin2" runat="server" />
<asp:TextBox ID="txtWef1" runat="server" />
<asp:TextBox ID="txtWef2" runat="server" />
<asp:Button ID="btnExit" runat="server" Text="Exit" OnClick="btnExit_Click" />
</form></body></html>
