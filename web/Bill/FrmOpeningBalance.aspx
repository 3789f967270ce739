<%@ Page Language="C#" AutoEventWireup="true" Inherits="IxriRio_FrmOpeningBalance" Culture="en-GB" %>
<html><head runat="server"><title></title><script type="text/javascript" src="Bill.js"></script></head><body><form id="form1" runat="server">
<asp:HiddenField ID="HdnCodeNo" runat="server" />
<asp:HiddenField ID="HdnFromFillData" runat="server" />
<asp:Label ID="LblHead" runat="server" />
<asp:TextBox ID="TxtAdd" runat="server" />
<asp:TextBox ID="TxtAmt" runat="server" />
<asp:TextBox ID="TxtCodeNo" runat="server" />
<asp:TextBox ID="TxtDt" runat="server" />
<asp:TextBox ID="TxtPArtyName" runat="server" />
<asp:TextBox ID="TxtPar" runat="server" />
<asp:Button ID="BtnfillData" runat="server" Text="Show party" OnClick="BtnfillData_Click" />
<asp:Button ID="BtnMore" runat="server" Text="Save and next" OnClick="BtnMore_Click" />
<asp:Button ID="BtnDelete" runat="server" Text="Delete" OnClick="BtnDelete_Click" />
<asp:Button ID="BtnExit" runat="server" Text="Save" OnClick="BtnExit_Click" />
</form></body></html>
