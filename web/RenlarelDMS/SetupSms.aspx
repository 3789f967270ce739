<%@ Page Language="C#" Inherits="RenlarelDMS_SetupSms" %>
<html><body><form id="form1" runat="server">
<a id="A2" OnServerClick="A2_ServerClick" runat="server"></a>
<div id="FindinAll" OnServerClick="FindinAll_ServerClick" runat="server"></div>
<div id="FindinDoc" OnServerClick="FindinDoc_ServerClick" runat="server"></div>
<a id="A1" OnServerClick="A1_ServerClick" runat="server"></a>
<a id="lnkUnApprove" onserverclick="lnkUnApprove_ServerClick" runat="server"></a>
<a id="A4" runat="server"></a>
<a id="A7" OnServerClick="A7_ServerClick" runat="server"></a>
<a id="A3" OnServerClick="A3_ServerClick" runat="server"></a>
<a id="A5" runat="server"></a>
<a id="A6" OnServerClick="A6_ServerClick" runat="server"></a>
<asp:LinkButton ID="lnkmastsetting" runat="server" Text="Master settings" />
<a id="lnkusersetting" onserverclick="lnkusersetting_ServerClick" runat="server"></a>
<asp:LinkButton ID="lnkothsetting" runat="server" Text="Other settings" />
<asp:LinkButton ID="lnkDataUtility" runat="server" Text="Data utility" />
<asp:LinkButton ID="lnkGenUtility" runat="server" Text="General utility" />
<asp:LinkButton ID="lnkStancapt" runat="server" Text="Standard captions" />
<a id="A8" OnServerClick="A8_ServerClick" runat="server"></a>
<asp:LinkButton ID="lnkHelp" runat="server" Text="Help" />
<asp:LinkButton ID="lnkLogoff" runat="server" Text="Log off" />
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
