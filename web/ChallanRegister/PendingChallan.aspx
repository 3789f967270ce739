<%@ Page Language="C#" Inherits="ChallanRegister_PendingChallan" %>
<html>
<head runat="server"><title></title></head>
<body>
<form id="form1" runat="server">
<asp:Label ID="LblHead" runat="server" />
<asp:Button ID="BtnExit" runat="server" OnClick="BtnExit_Click" />
<asp:RadioButtonList ID="RbtnSoftware" runat="server" OnSelectedIndexChanged="RbtnSoftware_SelectedIndexChanged" />
<asp:DropDownList ID="DDlSearchYear" runat="server" />
<asp:DropDownList ID="DDlSearchTypeofChallan" runat="server" />
<asp:RadioButtonList ID="RblCTStatus" runat="server" />
<asp:TextBox ID="txtSearchDateFrom" runat="server" />
<asp:TextBox ID="txtSearchDateTo" runat="server" />
<asp:TextBox ID="TxtSearchAmountFrom" runat="server" />
<asp:TextBox ID="txtSearchAmountTo" runat="server" />
<asp:Label ID="LblAmtStatus" runat="server" />
<asp:Button ID="BtnSearchShow" runat="server" OnClick="BtnSearchShow_Click" />
<table id="TblSearchCritaria" runat="server"><tr><td></td></tr></table>
<asp:RadioButtonList ID="RadioButtonList1" runat="server" OnSelectedIndexChanged="RadioButtonList1_SelectedIndexChanged" />
<asp:Button ID="Button1" runat="server" OnClick="Button1_Click" />
<asp:TextBox ID="TxtDateFrom" runat="server" />
<asp:TextBox ID="TxtDateTo" runat="server" />
<asp:DropDownList ID="DdlSort" runat="server" />
<asp:Button ID="BtnShow" runat="server" OnClick="BtnShow_Click" />
<table id="TblRegister" runat="server"><tr><td></td></tr></table>
<asp:GridView ID="GrvPending" runat="server" />
<asp:GridView ID="GrvSearch" runat="server" />
<asp:GridView ID="GrvChallanRegister" runat="server" />
</form>
</body>
</html>
