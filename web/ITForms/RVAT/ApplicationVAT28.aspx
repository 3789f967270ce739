<%@ Page Language="C#" AutoEventWireup="true" Inherits="CyleTec_RVAT_ApplicationForms_ApplicationVAT28" EnableEventValidation="false" ValidateRequest="false" %>
<%@ Register Assembly="co_grid" Namespace="co_grid" TagPrefix="cc1" %>
<%@ Register Assembly="AjaxControlToolkit" Namespace="AjaxControlToolkit" TagPrefix="ajax" %>
<%@ Register Assembly="ZalvoTor" Namespace="ZalvoTor" TagPrefix="zv" %>
<%@ Register Assembly="FredCK.FCKeditorV2" Namespace="FredCK.FCKeditorV2" TagPrefix="fck" %>
<html><head runat="server"><title></title></head><body><form id="form1" runat="server">
<asp:ScriptManager ID="ScriptManager1" runat="server" />
<asp:Panel ID="Panel2" runat="server" />
<asp:Label ID="LblCode" runat="server" />
<asp:Label ID="LblHeading" runat="server" />
<asp:Label ID="LblAssYear" runat="server" />
<asp:TextBox ID="Txt_To_1" runat="server" />
<asp:TextBox ID="Txt_Tin" runat="server" />
<asp:TextBox ID="Txt_DealerName" runat="server" />
<asp:TextBox ID="TxtDTOrderDate" runat="server" />
<asp:TextBox ID="TxtDTServiceDate" runat="server" />
<asp:TextBox ID="Txt_MentionDelay" runat="server" />
<asp:Button ID="Button1" runat="server" Text="Annexure" OnClick="Button1_Click" />
<asp:TextBox ID="TxtDeclarationPlace" runat="server" />
<asp:TextBox ID="TxtDeclarationName" runat="server" />
<asp:TextBox ID="TxtDTDeclarationDate" runat="server" />
<asp:TextBox ID="TxtDeclarationStatus" runat="server" />
<asp:TextBox ID="TXTVerifyPlace" runat="server" />
<asp:TextBox ID="TxtVerifyName" runat="server" />
<asp:TextBox ID="TxtDtVerifyDate" runat="server" />
<asp:TextBox ID="TXTVerifyStatus" runat="server" />
<asp:Button ID="Button2" runat="server" Text="Save and exit" OnClick="Button2_Click" />
<asp:Panel ID="Panel1" runat="server" />
</form></body></html>
