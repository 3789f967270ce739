<%@ Page Language="C#" Inherits="ChallanRegister_FrmRateSetup" %>
<%@ Register Assembly="co_grid" Namespace="co_grid" TagPrefix="cc" %>
<html>
<head runat="server"><title></title></head>
<body>
<form id="form1" runat="server">
<cc:co_grid ID="UserWebGrid1" runat="server" />
<asp:RadioButtonList ID="RblBifurcate" runat="server" OnSelectedIndexChanged="RblBifurcate_SelectedIndexChanged" />
<asp:CheckBox ID="chkPayOption" runat="server" />
<asp:DropDownList ID="DdlEPayBank" runat="server" />
<asp:Button ID="Button1" runat="server" Text="Save and exit" OnClick="Button1_Click" />
</form>
</body>
</html>
