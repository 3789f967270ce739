<%@ Page Language="C#" AutoEventWireup="true" Inherits="IxriRio_FrmOpeningBalance" %>
<html><head runat="server"><title></title></head><body><form id="form1" runat="server">
<asp:HiddenField ID="HdnCodeNo" runat="server" />
<asp:HiddenField ID="HdnFromFillData" runat="server" />
<asp:Label ID="LblHead" runat="server" />
<asp:TextBox ID="TxtAdd" runat="server" />
<asp:TextBox ID="TxtAmt" runat="server" />
<asp:TextBox ID="TxtCodeNo" runat="server" />
<asp:TextBox ID="TxtDt" runat="server" />
<asp:TextBox ID="TxtPArtyName" runat="server" />
<asp:TextBox ID="TxtPar" runat="server" />
<asp:Button ID="BtnfillData" runat="server" OnClick="BtnfillData_Click" />
</form></body></html>
