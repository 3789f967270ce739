<%@ Page Language="C#" AutoEventWireup="true" Inherits="DepartmentalLetter_DLAdvanceSearch" %>
<html><body><form id="form1" runat="server">
<asp:ScriptManager ID="ScriptManager1" runat="server" />
<asp:ScriptManager ID="scm" runat="server" />
<asp:HiddenField ID="hdnUSoftId" runat="server" />
<asp:HiddenField ID="IsActiveX" runat="server" />
<asp:HiddenField ID="ActiveXVersion" runat="server" />
<asp:HiddenField ID="hdn_RTFCode" runat="server" />
<asp:HiddenField ID="hdn_RTFPrintCode" runat="server" />
<asp:HiddenField ID="HdnUserId" runat="server" />
<asp:HiddenField ID="hdn_XLCode" runat="server" />
<asp:HiddenField ID="hdn_XLPrintCode" runat="server" />
<asp:HiddenField ID="HdnResponse" runat="server" />
<asp:Label ID="lblTitle" runat="server" />
<asp:RadioButtonList ID="RdoCL" runat="server" />
<asp:Panel ID="Panel18" runat="server" />
<asp:TextBox ID="txtCrDateFrom" runat="server" />
<asp:TextBox ID="txtCrDateTo" runat="server" />
<asp:Panel ID="PnlCreate" runat="server" />
<asp:TextBox ID="txtFLDateFrom" runat="server" />
<asp:TextBox ID="txtFLDateTo" runat="server" />
<asp:Panel ID="Panel6" runat="server" />
<asp:RadioButtonList ID="RdoSearchIn" runat="server" />
<asp:Panel ID="Panel4" runat="server" />
<asp:DropDownList ID="DdlAssYear" runat="server" />
<asp:Panel ID="Panel3" runat="server" />
<asp:DropDownList ID="ddlSoftware" runat="server" />
<asp:Panel ID="pnlSoftware" runat="server" />
<asp:DropDownList ID="ddlNature" runat="server" />
<asp:Panel ID="Panel2" runat="server" />
<asp:TextBox ID="TxtSearch" runat="server" />
<asp:Panel ID="Panel5" runat="server" />
<asp:Button ID="btnSearch" runat="server" Text="Search" OnClick="btnSearch_Click" />
<asp:Button ID="BtnExit" runat="server" Text="Exit" />
<asp:Panel ID="pnlSearch" runat="server" />
<asp:Panel ID="PnlSrhGrd" runat="server" />
<asp:GridView ID="GrvCreatedForms" runat="server" OnRowDataBound="GrvCreatedForms_RowDataBound" />
<asp:UpdatePanel ID="UpdatePanel1" runat="server" />
<asp:Panel ID="Panel7" runat="server" />
<asp:Panel ID="lblContent" runat="server" />
<asp:Button ID="btnPrint" runat="server" Text="Print" OnClick="btnPrint_Click" />
<asp:Button ID="Button1" runat="server" />
<asp:HiddenField ID="HdnFormId" runat="server" />
<asp:HiddenField ID="HdnDocId" runat="server" />
<asp:HiddenField ID="HdnAssYear" runat="server" />
<asp:HiddenField ID="HdnSoftId" runat="server" />
<asp:HiddenField ID="HdnCategry" runat="server" />
<asp:UpdatePanel ID="uppanel1" runat="server" />
<asp:HtmlForm ID="form1" runat="server" />
</form></body></html>
