<%@ Page Language="C#" AutoEventWireup="true" Inherits="ITForms_RVAT_Frm_CommoditySelection" EnableEventValidation="false" ValidateRequest="false" %>
<%@ Register Assembly="co_grid" Namespace="co_grid" TagPrefix="cc1" %>
<%@ Register Assembly="AjaxControlToolkit" Namespace="AjaxControlToolkit" TagPrefix="ajax" %>
<%@ Register Assembly="ZalvoTor" Namespace="ZalvoTor" TagPrefix="zv" %>
<%@ Register Assembly="FredCK.FCKeditorV2" Namespace="FredCK.FCKeditorV2" TagPrefix="fck" %>
<html><head runat="server"><title></title></head><body><form id="form1" runat="server">
<asp:ScriptManager ID="ScriptManager1" runat="server" />
<asp:GridView ID="Grd" runat="server" />
<asp:TextBox ID="TxtSearch" runat="server" />
<asp:TextBox ID="TxtSearchCode" runat="server" />
<asp:DropDownList ID="ddlAlpha" runat="server" OnSelectedIndexChanged="ddlAlpha_SelectedIndexChanged" AutoPostBack="true" />
<asp:Button ID="Button1" runat="server" Text="Search" OnClick="Button1_Click" />
<asp:Button ID="Button2" runat="server" Text="Search code" OnClick="Button2_Click" />
<asp:Button ID="btnexit" runat="server" Text="Exit" OnClick="btnexit_Click" />
</form></body></html>
