<%@ Page Language="C#" Inherits="ChallanRegister_ReverseCalculationWindow_Serv" %>
<html>
<head runat="server"><title></title><script type="text/javascript" src="Js/ChallanEntry.js"></script></head>
<body>
<form id="form1" runat="server">
<asp:TextBox ID="txtTotal" runat="server" />
<asp:Button ID="BtnCalculate" runat="server" Text="Calculate" />
<asp:CheckBox ID="ChkSBKK" runat="server" />
<asp:TextBox ID="TxtsrvRate" runat="server" />
<asp:TextBox ID="txtTax" runat="server" />
<asp:TextBox ID="txtSurC" runat="server" />
<asp:TextBox ID="txtSur" runat="server" />
<asp:TextBox ID="txtCsRate" runat="server" />
<asp:TextBox ID="txtECess" runat="server" />
<asp:TextBox ID="txtHCsRate" runat="server" />
<asp:TextBox ID="txtHECess" runat="server" />
<asp:TextBox ID="txtMTotal" runat="server" />
<asp:Label ID="LblsbCess" runat="server" />
<asp:TextBox ID="txtSBCRate" runat="server" />
<asp:Label ID="LblSBCPer" runat="server" />
<asp:TextBox ID="txtSBC" runat="server" />
<asp:Label ID="LblKKCess" runat="server" />
<asp:TextBox ID="txtKKCRate" runat="server" />
<asp:Label ID="LblKKCPer" runat="server" />
<asp:TextBox ID="txtKKC" runat="server" />
<asp:Button ID="BtnOK" runat="server" Text="OK" />
<asp:Button ID="BtnCancel" runat="server" Text="Cancel" />
</form>
</body>
</html>
