<%@ Page Language="C#" AutoEventWireup="true" Inherits="New_Form_UPVAT_Form14_AnnexC" EnableEventValidation="false" ValidateRequest="false" %>
<%@ Register Assembly="co_grid" Namespace="co_grid" TagPrefix="cc1" %>
<%@ Register Assembly="AjaxControlToolkit" Namespace="AjaxControlToolkit" TagPrefix="ajax" %>
<%@ Register Assembly="ZalvoTor" Namespace="ZalvoTor" TagPrefix="zv" %>
<%@ Register Assembly="FredCK.FCKeditorV2" Namespace="FredCK.FCKeditorV2" TagPrefix="fck" %>
<html><head runat="server"><title></title></head><body><form id="form1" runat="server">
<asp:ScriptManager ID="ScriptManager1" runat="server" />
<asp:CheckBoxList ID="ChKList_ID" runat="server" />
<asp:CheckBox ID="ChkAnnexA" runat="server" />
<asp:CheckBox ID="ChkAnnexB" runat="server" />
<asp:CheckBoxList ID="ChkListADD" runat="server" />
<asp:CheckBoxList ID="ChkListBusADD" runat="server" />
<asp:CheckBoxList ID="ChkListDocument" runat="server" />
<asp:CheckBoxList ID="ChkListRegiActs" runat="server" />
<asp:CheckBoxList ID="ChkListTransport" runat="server" />
<asp:Label ID="LblAssYear" runat="server" />
<asp:Label ID="LblCode" runat="server" />
<asp:Label ID="LblHeading" runat="server" />
<asp:Button ID="Button1" runat="server" Text="Back" OnClick="Button1_Click" />
</form></body></html>
