<%@ Page Language="C#" AutoEventWireup="true" Inherits="New_Form_UPVAT_Form25_AmountDeduct" EnableEventValidation="false" ValidateRequest="false" %>
<%@ Register Assembly="co_grid" Namespace="co_grid" TagPrefix="cc1" %>
<%@ Register Assembly="AjaxControlToolkit" Namespace="AjaxControlToolkit" TagPrefix="ajax" %>
<%@ Register Assembly="ZalvoTor" Namespace="ZalvoTor" TagPrefix="zv" %>
<%@ Register Assembly="FredCK.FCKeditorV2" Namespace="FredCK.FCKeditorV2" TagPrefix="fck" %>
<html><head runat="server"><title></title></head><body><form id="form1" runat="server">
<asp:ScriptManager ID="ScriptManager1" runat="server" />
<asp:Label ID="LblAssYear" runat="server" />
<asp:Label ID="LblCode" runat="server" />
<asp:Label ID="LblHeading" runat="server" />
<cc1:co_grid ID="co_Grid_TotAmount" runat="server" pagePath="../ITForms/UPVAT/Other_Form25Ajax.aspx" />
<asp:Button ID="btn_exit" runat="server" Text="Exit" OnClick="btn_exit_Click" />
</form></body></html>
