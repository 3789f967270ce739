<%@ Page Language="C#" AutoEventWireup="true" Inherits="ITForms_Form01_AdPlace" EnableEventValidation="false" ValidateRequest="false" %>
<%@ Register Assembly="co_grid" Namespace="co_grid" TagPrefix="cc1" %>
<%@ Register Assembly="AjaxControlToolkit" Namespace="AjaxControlToolkit" TagPrefix="ajax" %>
<%@ Register Assembly="ZalvoTor" Namespace="ZalvoTor" TagPrefix="zv" %>
<%@ Register Assembly="FredCK.FCKeditorV2" Namespace="FredCK.FCKeditorV2" TagPrefix="fck" %>
<html><head runat="server"><title></title></head><body><form id="form1" runat="server">
<asp:ScriptManager ID="ScriptManager1" runat="server" />
<cc1:co_grid ID="Grid01_Addi_Place" runat="server" />
<cc1:co_grid ID="Grid01_Additional" runat="server" />
<asp:Label ID="LblAssYear" runat="server" />
<asp:Label ID="LblCode" runat="server" />
<asp:Label ID="LblHeading" runat="server" />
<asp:Button ID="Button2" runat="server" Text="Back" OnClick="Button2_Click" />
<asp:Button ID="btnAdd" runat="server" Text="Add address" OnClick="btnAdd_Click" />
</form></body></html>
