<%@ Page Language="C#" AutoEventWireup="true" Inherits="New_Form_UPVAT_Form31" EnableEventValidation="false" ValidateRequest="false" %>
<%@ Register Assembly="co_grid" Namespace="co_grid" TagPrefix="cc1" %>
<%@ Register Assembly="AjaxControlToolkit" Namespace="AjaxControlToolkit" TagPrefix="ajax" %>
<%@ Register Assembly="ZalvoTor" Namespace="ZalvoTor" TagPrefix="zv" %>
<%@ Register Assembly="FredCK.FCKeditorV2" Namespace="FredCK.FCKeditorV2" TagPrefix="fck" %>
<html><head runat="server"><title></title></head><body><form id="form1" runat="server">
<asp:ScriptManager ID="ScriptManager1" runat="server" />
<asp:Label ID="LblAssYear" runat="server" />
<asp:Label ID="LblCode" runat="server" />
<asp:Label ID="LblHeading" runat="server" />
<asp:TextBox ID="TxtStatus" runat="server" />
<asp:TextBox ID="Txt_AmtDepo" runat="server" />
<asp:TextBox ID="Txt_BookNo" runat="server" />
<asp:TextBox ID="Txt_NameADD1" runat="server" />
<asp:TextBox ID="Txt_NameAdd" runat="server" />
<asp:TextBox ID="Txt_SlNo" runat="server" />
<asp:TextBox ID="Txt_TDN" runat="server" />
<asp:TextBox ID="Txt_TIN_TDN" runat="server" />
<asp:TextBox ID="Txt_Tin" runat="server" />
<asp:TextBox ID="Txt_WEF" runat="server" />
<asp:TextBox ID="Txt_issueDate" runat="server" />
<asp:TextBox ID="Txt_mnthEnd" runat="server" />
<asp:TextBox ID="Txt_wef3" runat="server" />
<asp:TextBox ID="txt_wef2" runat="server" />
<asp:Button ID="btn_DepPay" runat="server" Text="Deposits and payments" OnClick="btn_DepPay_Click" />
<asp:Button ID="btn_exit" runat="server" Text="Exit" OnClick="btn_exit_Click" />
<asp:Button ID="btn_preview" runat="server" Text="Preview" OnClick="btn_preview_Click" />
</form></body></html>
