<%@ Page Language="C#" AutoEventWireup="true" Inherits="FormVat13" EnableEventValidation="false" ValidateRequest="false" %>
<%@ Register Assembly="co_grid" Namespace="co_grid" TagPrefix="cc1" %>
<%@ Register Assembly="AjaxControlToolkit" Namespace="AjaxControlToolkit" TagPrefix="ajax" %>
<%@ Register Assembly="ZalvoTor" Namespace="ZalvoTor" TagPrefix="zv" %>
<%@ Register Assembly="FredCK.FCKeditorV2" Namespace="FredCK.FCKeditorV2" TagPrefix="fck" %>
<html><head runat="server"><title></title></head><body><form id="form1" runat="server">
<asp:ScriptManager ID="ScriptManager1" runat="server" />
<asp:Label ID="LblAssYear" runat="server" />
<asp:Label ID="LblCode" runat="server" />
<asp:Label ID="LblHeading" runat="server" />
<asp:DropDownList ID="ddlAPB" runat="server" />
<asp:DropDownList ID="ddlPPB" runat="server" />
<asp:Label ID="lblAPB" runat="server" />
<asp:Label ID="lblPPB" runat="server" />
<asp:TextBox ID="txtDT" runat="server" />
<asp:TextBox ID="txtDealerName" runat="server" />
<asp:TextBox ID="txtDeduction" runat="server" />
<asp:TextBox ID="txtFrom" runat="server" />
<asp:TextBox ID="txtGrossTurn" runat="server" />
<asp:TextBox ID="txtName" runat="server" />
<asp:TextBox ID="txtPlace" runat="server" />
<asp:TextBox ID="txtPurchase" runat="server" />
<asp:TextBox ID="txtReverse" runat="server" />
<asp:TextBox ID="txtStatus" runat="server" />
<asp:TextBox ID="txtTaxTurn" runat="server" />
<asp:TextBox ID="txtTin" runat="server" />
<asp:TextBox ID="txtTo" runat="server" />
<asp:Button ID="btnSave" runat="server" Text="Save" OnClick="btnSave_Click" />
</form></body></html>
