<%@ Page Language="C#" Inherits="MelveVo_EmailSetup" %>
<html><body><form id="form1" runat="server">
<asp:TextBox ID="TxtEmailId" runat="server" />
<asp:DropDownList ID="DdlSProvider" runat="server" />
<table><tr id="trpopserver" runat="server"><td></td></tr></table>
<table><tr id="trsmtpserver" runat="server"><td></td></tr></table>
<table><tr id="trsslsupport" runat="server"><td></td></tr></table>
<asp:Button ID="BttnAdd" OnClick="BttnAdd_Click" runat="server" />
<asp:Button ID="BttnUpdate" OnClick="BttnUpdate_Click" runat="server" />
<asp:Button ID="BttnSave" OnClick="BttnSave_Click" runat="server" />
<asp:Button ID="BttnEdit" OnClick="BttnEdit_Click" runat="server" />
<asp:Button ID="BttnRemove" OnClick="BttnRemove_Click" runat="server" />
<asp:Repeater ID="rptEmailAccList" runat="server"><ItemTemplate></ItemTemplate></asp:Repeater>
<asp:TextBox ID="TxtAccName" runat="server" />
<asp:TextBox ID="TxtBelvanex" runat="server" />
<asp:TextBox ID="TxtIPort" runat="server" />
<asp:TextBox ID="TxtIserver" runat="server" />
<asp:TextBox ID="TxtOPort" runat="server" />
<asp:TextBox ID="TxtOserver" runat="server" />
<asp:LinkButton ID="lnkExit" runat="server" />
<a id="A2" runat="server"></a>
<div id="FindinAll" OnServerClick="FindinAll_ServerClick" runat="server"></div>
<div id="FindinDoc" OnServerClick="FindinDoc_ServerClick" runat="server"></div>
<a id="A1" runat="server"></a>
<asp:LinkButton ID="lnkUnApprove" runat="server" />
<a id="A4" runat="server"></a>
<a id="A7" runat="server"></a>
<a id="A9" runat="server"></a>
<a id="A3" runat="server"></a>
<a id="A5" runat="server"></a>
<a id="A6" runat="server"></a>
<asp:LinkButton ID="lnkmastsetting" runat="server" />
<asp:LinkButton ID="lnkusersetting" runat="server" />
<asp:LinkButton ID="lnkothsetting" runat="server" />
<asp:LinkButton ID="lnkDataUtility" runat="server" />
<asp:LinkButton ID="lnkGenUtility" runat="server" />
<asp:LinkButton ID="lnkStancapt" runat="server" />
<asp:LinkButton ID="lnkHelp" runat="server" />
<asp:LinkButton ID="lnkLogoff" runat="server" />
<a id="A8" runat="server"></a>
<asp:Label ID="Label4" runat="server" />
<asp:LinkButton ID="lnkorganizer" runat="server" />
<a id="lnkEWS" onserverclick="lnkEWS_ServerClick" runat="server"></a>
<a id="lnkhome" onserverclick="lnkhome_ServerClick" runat="server"></a>
<asp:TextBox ID="txtfind" runat="server" />
<asp:CheckBox ID="chkssl" runat="server" />
<asp:HiddenField ID="HdnRowIndex" runat="server" />
<asp:HiddenField ID="HdnAutoId" runat="server" />
</form></body></html>
