<%@ Page Language="C#" AutoEventWireup="true" Inherits="Bill_Password" %>
<html><head runat="server"><title></title></head><body><form id="form1" runat="server">
<asp:ScriptManager ID="ScriptManager1" runat="server" />
<asp:Button ID="BtnCancel" runat="server" Text="Cancel" />
<asp:Button ID="BtnOK" runat="server" Text="OK" OnClick="BtnOK_Click" />
<asp:Button ID="BtnShwBELVANEX" runat="server" Text="Show password" />
<asp:HiddenField ID="HdnBelvanex" runat="server" />
<asp:HiddenField ID="HdnBelvanex1" runat="server" />
<asp:Label ID="LblBelvanexHint" runat="server" />
<asp:Label ID="LblShortName" runat="server" />
<asp:TextBox ID="TxtBelvanex" runat="server" />
<asp:TextBox ID="TxtBelvanex1" runat="server" />
<asp:TextBox ID="TxtBelvanexHint" runat="server" />
<asp:Label ID="lblCompanyName" runat="server" />
</form></body></html>
