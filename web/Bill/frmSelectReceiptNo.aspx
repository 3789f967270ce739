<%@ Page Language="C#" AutoEventWireup="true" Culture="en-GB" Inherits="Bill_frmSelectReceiptNo" %>
<html><head runat="server"><title></title></head><body><form id="form1" runat="server">
<asp:ScriptManager ID="ScriptManager1" runat="server" />
<asp:HiddenField ID="ActiveXVersion" runat="server" />
<asp:HiddenField ID="IsActiveX" runat="server" />
<asp:HiddenField ID="hdn_RTFCode" runat="server" />
<asp:HiddenField ID="hdn_RTFPrintCode" runat="server" />
<asp:HiddenField ID="mFlag" runat="server" />
<asp:TextBox ID="txtbillno" runat="server" />
<asp:Button ID="Btnprint" runat="server" Text="Print" OnClick="btnshowbill_Click" />
<asp:Button ID="btnexit" runat="server" Text="Exit" OnClick="btnexit_Click" />
</form></body></html>
