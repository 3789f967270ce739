<%@ Page Language="C#" Inherits="RenlarelDMS_SetupSms" %>
<html><body><form id="form1" runat="server">
<a id="A2" runat="server"></a>
<div id="FindinAll" runat="server"></div>
<div id="FindinDoc" runat="server"></div>
<a id="A1" runat="server"></a>
<asp:LinkButton ID="lnkUnApprove" runat="server" />
<a id="A4" runat="server"></a>
<a id="A7" runat="server"></a>
<a id="A3" runat="server"></a>
<a id="A5" runat="server"></a>
<a id="A6" runat="server"></a>
<asp:LinkButton ID="lnkmastsetting" runat="server" />
<asp:LinkButton ID="lnkusersetting" runat="server" />
<asp:LinkButton ID="lnkothsetting" runat="server" />
<asp:LinkButton ID="lnkDataUtility" runat="server" />
<asp:LinkButton ID="lnkGenUtility" runat="server" />
<asp:LinkButton ID="lnkStancapt" runat="server" />
<a id="A8" runat="server"></a>
<asp:LinkButton ID="lnkHelp" runat="server" />
<asp:LinkButton ID="lnkLogoff" runat="server" />
<asp:Label ID="Label13" runat="server" />
<asp:TextBox ID="txturl" runat="server" />
<asp:TextBox ID="TxtMob" runat="server" />
<asp:TextBox ID="TxtMesg" runat="server" />
<asp:TextBox ID="TxtParam1" runat="server" />
<asp:TextBox ID="TxtValue1" runat="server" />
<asp:TextBox ID="TxtParam2" runat="server" />
<asp:TextBox ID="TxtValue2" runat="server" />
<asp:TextBox ID="TxtParam3" runat="server" />
<asp:TextBox ID="TxtValue3" runat="server" />
<asp:TextBox ID="TxtMobNo" runat="server" />
<asp:TextBox ID="TxtMobNo2" runat="server" />
<asp:TextBox ID="TxtMobNo3" runat="server" />
<asp:TextBox ID="txtfind" runat="server" />
</form></body></html>
