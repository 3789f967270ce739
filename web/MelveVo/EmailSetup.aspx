<%@ Page Language="C#" Inherits="MelveVo_EmailSetup" %>
<html><body><script type="text/javascript">
// The page's client functions: a row of the account list selected (its last cell the account's AutoId), edited or
// removed; the provider taken from the mail id (the servers asked for an other one); an account saved with its name and
// mail id, a new one with its password, an other provider's with its servers.
var _SelRow = null;
function $id(id) { return document.getElementById(id); }
function AttribGrid(row, index) {
    if (_SelRow) _SelRow.style.backgroundColor = _SelRow.getAttribute("cColor") || "";
    _SelRow = row;
    row.style.backgroundColor = "#b2e1ff";
    $id("HdnRowIndex").value = index;
}
function SelectedAccount() {
    if (!_SelRow) { alert("Please select an account."); return false; }
    $id("HdnAutoId").value = _SelRow.cells[_SelRow.cells.length - 1].innerText.trim();
    return true;
}
function AddEmailAccount() { return true; }
function EditAccount() { return SelectedAccount(); }
function DeleteAccount() { return SelectedAccount() && confirm("Delete the selected account?"); }
function checkSPr(mail, ddl, trPop, trSmtp, trSsl) {
    var domain = (mail.value.split("@")[1] || "").toLowerCase(), kinds = ["gmail", "yahoo", "rediff", "hotmail"], v = "5";
    for (var i = 0; i < kinds.length; i++) if (domain.indexOf(kinds[i]) == 0) v = String(i + 1);
    ddl.value = v;
    trPop.style.display = trSmtp.style.display = trSsl.style.display = v == "5" ? "" : "none";
}
function CheckMendatory() {
    if (!$id("TxtAccName").value.trim()) { alert("Please enter the account name."); return false; }
    if (!$id("TxtEmailId").value.trim()) { alert("Please enter the mail id."); return false; }
    if (event.target.id == "BttnSave" && !$id("TxtBelvanex").value) { alert("Please enter the password."); return false; }
    if ($id("DdlSProvider").value == "5" && !$id("TxtOserver").value.trim()) { alert("Please enter the SMTP server."); return false; }
    return true;
}
</script>
<form id="form1" runat="server">
<asp:TextBox ID="TxtEmailId" runat="server" />
<asp:DropDownList ID="DdlSProvider" runat="server"><asp:ListItem Value="1">Gmail</asp:ListItem><asp:ListItem Value="2">Yahoo</asp:ListItem><asp:ListItem Value="3">Rediffmail</asp:ListItem><asp:ListItem Value="4">Hotmail</asp:ListItem><asp:ListItem Value="5">Other</asp:ListItem></asp:DropDownList>
<table><tr id="trpopserver" runat="server"><td>POP server <asp:TextBox ID="TxtIserver" runat="server" /> port <asp:TextBox ID="TxtIPort" runat="server" /></td></tr>
<tr id="trsmtpserver" runat="server"><td>SMTP server <asp:TextBox ID="TxtOserver" runat="server" /> port <asp:TextBox ID="TxtOPort" runat="server" /></td></tr>
<tr id="trsslsupport" runat="server"><td><asp:CheckBox ID="chkssl" Text="SSL" runat="server" /></td></tr></table>
<asp:Button ID="BttnAdd" Text="Add" OnClick="BttnAdd_Click" runat="server" />
<asp:Button ID="BttnUpdate" Text="Update" OnClick="BttnUpdate_Click" runat="server" />
<asp:Button ID="BttnSave" Text="Save" OnClick="BttnSave_Click" runat="server" />
<asp:Button ID="BttnEdit" Text="Edit" OnClick="BttnEdit_Click" runat="server" />
<asp:Button ID="BttnRemove" Text="Remove" OnClick="BttnRemove_Click" runat="server" />
<table id="tblAccounts"><asp:Repeater ID="rptEmailAccList" runat="server"><ItemTemplate><tr id="Tr" runat="server"><td><%# Eval("Sr") %></td><td><%# Eval("AccName") %></td><td><%# Eval("EmailId") %></td><td><%# Eval("AutoId") %></td></tr></ItemTemplate></asp:Repeater></table>
<asp:TextBox ID="TxtAccName" runat="server" />
<asp:TextBox ID="TxtBelvanex" TextMode="Password" runat="server" />
<asp:LinkButton ID="lnkExit" runat="server" Text="Exit" />
<a id="A2" runat="server">Search</a>
<div id="FindinAll" OnServerClick="FindinAll_ServerClick" runat="server"></div>
<div id="FindinDoc" OnServerClick="FindinDoc_ServerClick" runat="server"></div>
<a id="A1" runat="server">Capture</a>
<asp:LinkButton ID="lnkUnApprove" runat="server" Text="Unapprove" />
<a id="A4" runat="server"></a>
<a id="A7" runat="server">Setup</a>
<a id="A9" runat="server">SMS manager</a>
<a id="A3" runat="server"></a>
<a id="A5" runat="server"></a>
<a id="A6" runat="server">Index templates</a>
<asp:LinkButton ID="lnkmastsetting" runat="server" Text="Master settings" />
<asp:LinkButton ID="lnkusersetting" runat="server" Text="User settings" />
<asp:LinkButton ID="lnkothsetting" runat="server" Text="Other settings" />
<asp:LinkButton ID="lnkDataUtility" runat="server" Text="Data utility" />
<asp:LinkButton ID="lnkGenUtility" runat="server" Text="General utility" />
<asp:LinkButton ID="lnkStancapt" runat="server" Text="Standard captions" />
<asp:LinkButton ID="lnkHelp" runat="server" Text="Help" />
<asp:LinkButton ID="lnkLogoff" runat="server" Text="Log off" />
<a id="A8" runat="server"></a>
<asp:Label ID="Label4" runat="server" />
<asp:LinkButton ID="lnkorganizer" runat="server" Text="Organizer" />
<a id="lnkEWS" onserverclick="lnkEWS_ServerClick" runat="server"></a>
<a id="lnkhome" onserverclick="lnkhome_ServerClick" runat="server"></a>
<asp:TextBox ID="txtfind" runat="server" />
<asp:HiddenField ID="HdnRowIndex" runat="server" />
<asp:HiddenField ID="HdnAutoId" runat="server" />
</form></body></html>
