<%@ Page Language="C#" Inherits="MailManager_Setup_frmLogedUserDefaultSetting" %>
<html>
<head runat="server"><title>Default Account</title>
<script type="text/javascript">
// Saves the account chosen as the user's default (rq=save, selectedAccount: the account's id~type).
function saveDefault() {
    var r = new XMLHttpRequest();
    r.open('POST', 'frmLogedUserDefaultSetting.aspx?rq=save', false);
    r.setRequestHeader('Content-Type', 'application/x-www-form-urlencoded');
    r.send('selectedAccount=' + encodeURIComponent(document.getElementById('ddlAccountList').value));
    alert(parseInt(r.responseText) > 0 ? 'Default account saved' : r.responseText);
}
</script>
</head>
<body>
<form id="form1" runat="server">
<asp:Button ID="Button4" runat="server" Text="Signature" />
Default account <asp:DropDownList ID="ddlAccountList" runat="server" />
<input type="button" id="btnSave" value="Save" onclick="saveDefault()" />
</form>
</body>
</html>
