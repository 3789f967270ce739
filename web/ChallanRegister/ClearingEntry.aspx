<%@ Page Language="C#" Inherits="ChallanRegister_ClearingEntry" %>
<html>
<head runat="server"><title></title></head>
<body>
<form id="form1" runat="server">
<asp:GridView ID="GrvClear" runat="server" OnRowDataBound="GrvClear_RowDataBound" />
<asp:Label ID="LblSwName" runat="server" />
<asp:RadioButtonList ID="RblType" runat="server" OnSelectedIndexChanged="RblType_SelectedIndexChanged" />
<asp:RadioButtonList ID="RbtnSoftware" runat="server" OnSelectedIndexChanged="RbtnSoftware_SelectedIndexChanged" />
<asp:RadioButton ID="RdbClea" runat="server" />
<asp:RadioButton ID="RdbDisp" runat="server" />
<asp:TextBox ID="txtBSrCode" runat="server" />
<asp:TextBox ID="txtClearDate" runat="server" OnTextChanged="txtClearDate_TextChanged" />
</form>
</body>
</html>
