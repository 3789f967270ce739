<%@ Page Language="C#" AutoEventWireup="true" Inherits="ITForms_UPVAT_CSTCommodityAnnex" EnableEventValidation="false" ValidateRequest="false" %>
<%@ Register Assembly="co_grid" Namespace="co_grid" TagPrefix="cc1" %>
<%@ Register Assembly="AjaxControlToolkit" Namespace="AjaxControlToolkit" TagPrefix="ajax" %>
<%@ Register Assembly="ZalvoTor" Namespace="ZalvoTor" TagPrefix="zv" %>
<%@ Register Assembly="FredCK.FCKeditorV2" Namespace="FredCK.FCKeditorV2" TagPrefix="fck" %>
<html><head runat="server"><title></title></head><body><form id="form1" runat="server">
<asp:ScriptManager ID="ScriptManager1" runat="server" />
<asp:Button ID="BtnCopyBank" runat="server" Text="Copy bank details" OnClick="BtnCopyBank_Click" />
<cc1:co_grid ID="gridCmd" runat="server" />
<asp:Button ID="Button1" runat="server" Text="Back" OnClick="Button1_Click" />
</form></body></html>
