<%@ Page Language="C#" AutoEventWireup="true" Inherits="UPVAT_Form7G" EnableEventValidation="false" ValidateRequest="false" %>
<%@ Register Assembly="co_grid" Namespace="co_grid" TagPrefix="cc1" %>
<%@ Register Assembly="AjaxControlToolkit" Namespace="AjaxControlToolkit" TagPrefix="ajax" %>
<%@ Register Assembly="ZalvoTor" Namespace="ZalvoTor" TagPrefix="zv" %>
<%@ Register Assembly="FredCK.FCKeditorV2" Namespace="FredCK.FCKeditorV2" TagPrefix="fck" %>
<html><head runat="server"><title></title></head><body><form id="form1" runat="server">
<asp:ScriptManager ID="ScriptManager1" runat="server" />
<asp:Button ID="Button1" runat="server" OnClick="Button1_Click" />
<asp:Button ID="Button2" runat="server" OnClick="Button2_Click" />
<asp:Button ID="Button3" runat="server" OnClick="Button3_Click" />
<asp:Button ID="btnAnnexA" runat="server" OnClick="btnAnnexA_Click" />
<asp:Button ID="btnExit" runat="server" OnClick="btnExit_Click" />
<asp:Button ID="btnPreview" runat="server" OnClick="btnPreview_Click" />
<asp:Button ID="btn_Bank" runat="server" OnClick="btn_Bank_Click" />
</form></body></html>
