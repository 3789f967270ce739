<%@ Page Language="C#" Inherits="ChallanRegister_DispatchEntry_New" %>
<%@ Register Assembly="co_grid" Namespace="co_grid" TagPrefix="cc" %>
<html>
<head runat="server"><title></title></head>
<body>
<form id="form1" runat="server">
<cc:co_grid ID="Grd" runat="server" />
<asp:Label ID="LblSwName" runat="server" />
<asp:RadioButtonList ID="RblType" runat="server" OnSelectedIndexChanged="RblType_SelectedIndexChanged" />
<asp:RadioButtonList ID="RbtnSoftware" runat="server" OnSelectedIndexChanged="RbtnSoftware_SelectedIndexChanged" />
<asp:TextBox ID="txtDispDate" runat="server" OnTextChanged="txtDispDate_TextChanged" />
</form>
</body>
</html>
