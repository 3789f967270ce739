<%@ Page Language="C#" AutoEventWireup="true" Inherits="ITForms_RVAT_FormCST05_WhollyDetails" EnableEventValidation="false" ValidateRequest="false" %>
<%@ Register Assembly="co_grid" Namespace="co_grid" TagPrefix="cc1" %>
<%@ Register Assembly="AjaxControlToolkit" Namespace="AjaxControlToolkit" TagPrefix="ajax" %>
<%@ Register Assembly="ZalvoTor" Namespace="ZalvoTor" TagPrefix="zv" %>
<%@ Register Assembly="FredCK.FCKeditorV2" Namespace="FredCK.FCKeditorV2" TagPrefix="fck" %>
<html><head runat="server"><title></title></head><body><form id="form1" runat="server">
<asp:ScriptManager ID="ScriptManager1" runat="server" />
<div id="Head1" runat="server"></div>
<asp:Label ID="LblCode" runat="server" />
<asp:Label ID="LblHeading" runat="server" />
<asp:Label ID="LblAssYear" runat="server" />
<cc1:co_grid ID="grdCSTWholly" runat="server" />
<asp:Panel ID="Pnl63" runat="server" />
<asp:TextBox ID="txtregistrationlicense" runat="server" />
<asp:TextBox ID="txtmemberof" runat="server" />
<asp:DropDownList ID="ddllang" runat="server"><asp:ListItem Value=""></asp:ListItem><asp:ListItem>Hindi</asp:ListItem><asp:ListItem>English</asp:ListItem></asp:DropDownList>
<asp:TextBox ID="txtfirstsale" runat="server" />
<asp:RadioButtonList ID="Rdooptaccountsale" runat="server"><asp:ListItem>Yes</asp:ListItem><asp:ListItem>No</asp:ListItem></asp:RadioButtonList>
<asp:Button ID="Button2" runat="server" Text="Close" OnClick="Button2_Click" />
</form></body></html>
