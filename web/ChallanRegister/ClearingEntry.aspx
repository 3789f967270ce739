<%@ Page Language="C#" Inherits="ChallanRegister_ClearingEntry" %>
<html>
<head runat="server"><title></title></head>
<body>
<form id="form1" runat="server">
<asp:GridView ID="GrvClear" runat="server" OnRowDataBound="GrvClear_RowDataBound" />
<asp:Label ID="LblSwName" runat="server" />
<asp:RadioButtonList ID="RblType" runat="server" OnSelectedIndexChanged="RblType_SelectedIndexChanged"><asp:ListItem Value="0">All dispatched</asp:ListItem><asp:ListItem Value="1">Cleared from the date</asp:ListItem></asp:RadioButtonList>
<asp:RadioButtonList ID="RbtnSoftware" runat="server" OnSelectedIndexChanged="RbtnSoftware_SelectedIndexChanged"><asp:ListItem Value="-1">All</asp:ListItem><asp:ListItem Value="1">Tax</asp:ListItem><asp:ListItem Value="280">ITR</asp:ListItem><asp:ListItem Value="4">FBT</asp:ListItem><asp:ListItem Value="5">Service tax</asp:ListItem><asp:ListItem Value="258">Service 16</asp:ListItem></asp:RadioButtonList>
<asp:RadioButton ID="RdbClea" runat="server" />
<asp:RadioButton ID="RdbDisp" runat="server" />
<asp:TextBox ID="txtBSrCode" runat="server" />
<asp:TextBox ID="txtClearDate" runat="server" OnTextChanged="txtClearDate_TextChanged" />
</form>
</body>
</html>
