<%@ Page Language="C#" AutoEventWireup="true" Inherits="ITForms_RVAT_FormVAT01_NewDetails" EnableEventValidation="false" ValidateRequest="false" %>
<%@ Register Assembly="co_grid" Namespace="co_grid" TagPrefix="cc1" %>
<%@ Register Assembly="AjaxControlToolkit" Namespace="AjaxControlToolkit" TagPrefix="ajax" %>
<%@ Register Assembly="ZalvoTor" Namespace="ZalvoTor" TagPrefix="zv" %>
<%@ Register Assembly="FredCK.FCKeditorV2" Namespace="FredCK.FCKeditorV2" TagPrefix="fck" %>
<html><head runat="server"><title></title></head><body><form id="form1" runat="server">
<asp:ScriptManager ID="ScriptManager1" runat="server" />
<cc1:co_grid ID="Co_grid1" runat="server" />
<cc1:co_grid ID="Co_grid2" runat="server" />
<cc1:co_grid ID="Co_grid3" runat="server" />
<asp:Label ID="LblAssYear" runat="server" />
<asp:Label ID="LblCode" runat="server" />
<asp:Label ID="LblHeading" runat="server" />
<asp:Panel ID="Pnl62" runat="server" />
<asp:Panel ID="Pnl63" runat="server" />
<asp:Panel ID="Pnl64" runat="server" />
<asp:RadioButtonList ID="RblRegisType" runat="server" OnSelectedIndexChanged="RblRegisType_SelectedIndexChanged" AutoPostBack="true" />
<asp:RadioButtonList ID="Rdo61" runat="server" />
<asp:RadioButtonList ID="Rdo62" runat="server" />
<asp:RadioButtonList ID="Rdo63" runat="server" />
<asp:RadioButtonList ID="Rdo64" runat="server" />
<asp:RadioButtonList ID="Rdo65" runat="server" />
<asp:RadioButtonList ID="Rdo66" runat="server" />
<asp:Button ID="Button2" runat="server" Text="Back" OnClick="Button2_Click" />
</form></body></html>
