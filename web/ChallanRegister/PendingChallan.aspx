<%@ Page Language="C#" Inherits="ChallanRegister_PendingChallan" %>
<html>
<head runat="server"><title></title><script type="text/javascript" src="../Master/JsDateScript.js"></script><script type="text/javascript" src="Js/ChallanEntry.js"></script></head>
<body>
<form id="form1" runat="server">
<asp:Label ID="LblHead" runat="server" />
<asp:Button ID="BtnExit" runat="server" Text="Exit" OnClick="BtnExit_Click" />
<asp:RadioButtonList ID="RbtnSoftware" runat="server" OnSelectedIndexChanged="RbtnSoftware_SelectedIndexChanged"><asp:ListItem Value="0" Selected="True">All</asp:ListItem><asp:ListItem Value="295">Income tax (280, 282)</asp:ListItem><asp:ListItem Value="320">TDS/TCS (281)</asp:ListItem><asp:ListItem Value="319">Service tax (TR-6 / GAR 7)</asp:ListItem><asp:ListItem Value="2">283</asp:ListItem><asp:ListItem Value="6">VAT (299)</asp:ListItem><asp:ListItem Value="316">PMT</asp:ListItem><asp:ListItem Value="99">None</asp:ListItem></asp:RadioButtonList>
<asp:DropDownList ID="DDlSearchYear" runat="server" />
<asp:DropDownList ID="DDlSearchTypeofChallan" runat="server" />
<asp:RadioButtonList ID="RblCTStatus" runat="server"><asp:ListItem Value="0">All</asp:ListItem><asp:ListItem Value="1">Pending</asp:ListItem><asp:ListItem Value="2">Dispatched</asp:ListItem><asp:ListItem Value="3">Cleared</asp:ListItem></asp:RadioButtonList>
<asp:TextBox ID="txtSearchDateFrom" runat="server" />
<asp:TextBox ID="txtSearchDateTo" runat="server" />
<asp:TextBox ID="TxtSearchAmountFrom" runat="server" />
<asp:TextBox ID="txtSearchAmountTo" runat="server" />
<asp:Label ID="LblAmtStatus" runat="server" />
<asp:Button ID="BtnSearchShow" runat="server" Text="Show" OnClick="BtnSearchShow_Click" />
<table id="TblSearchCritaria" runat="server"><tr><td></td></tr></table>
<asp:RadioButtonList ID="RadioButtonList1" runat="server" OnSelectedIndexChanged="RadioButtonList1_SelectedIndexChanged"><asp:ListItem Value="0">All</asp:ListItem><asp:ListItem Value="1">Tax</asp:ListItem><asp:ListItem Value="2">TDS</asp:ListItem><asp:ListItem Value="4">FBT</asp:ListItem><asp:ListItem Value="5">Serve</asp:ListItem><asp:ListItem Value="6">VAT</asp:ListItem><asp:ListItem Value="16">Gst</asp:ListItem></asp:RadioButtonList>
<asp:Button ID="Button1" runat="server" Text="Print" OnClick="Button1_Click" />
<asp:TextBox ID="TxtDateFrom" runat="server" />
<asp:TextBox ID="TxtDateTo" runat="server" />
<asp:DropDownList ID="DdlSort" runat="server" />
<asp:Button ID="BtnShow" runat="server" Text="Show" OnClick="BtnShow_Click" />
<table id="TblRegister" runat="server"><tr><td></td></tr></table>
<asp:GridView ID="GrvPending" runat="server" />
<asp:GridView ID="GrvSearch" runat="server" />
<asp:GridView ID="GrvChallanRegister" runat="server" />
</form>
</body>
</html>
