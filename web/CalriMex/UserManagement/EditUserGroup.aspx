<%@ Page Language="C#" Inherits="CalriMex_UserManagement_EditUserGroup" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>Edit User</title>
    <script type="text/javascript" src="UserManagement.js"></script>
    <script type="text/javascript">
        // the user put in the group or taken out of it (the page's QType=1); the box goes back when the save fails
        function setGroup(box, groupId) {
            var x = new XMLHttpRequest();
            x.open('GET', 'EditUserGroup.aspx?QType=1&UserId=' + document.getElementById('hdnUserId').value + '&GroupId=' + groupId + '&allow=' + box.checked + '&_=' + new Date().getTime(), false);
            x.send(null);
            if (x.responseText.charAt(0) != '1') { box.checked = !box.checked; alert('Not saved'); }
        }
    </script>
</head>
<body>
    <form id="form1" runat="server">
        <asp:Label ID="LblUserName" runat="server" /> <asp:Label ID="Label1" runat="server" /> <asp:Label ID="Label2" runat="server" />
        <asp:Label ID="lblCDate" runat="server" /> <asp:Label ID="lblCTime" runat="server" /> <asp:Label ID="lblReset" runat="server" />
        <asp:HiddenField ID="hdnUserId" runat="server" />
        E-mail <asp:TextBox ID="txtEmail" runat="server" /> <a id="lnkEmail" runat="server" href="#">Edit</a>
        Expiry <asp:TextBox ID="txtExpDate" runat="server" /> <asp:TextBox ID="txtExpTime" runat="server" />
        <asp:CheckBox ID="chkOTP" runat="server" Text="OTP" />
        <asp:CheckBox ID="chkRistrict" runat="server" Text="Restrict IP" />
        <asp:CheckBox ID="chkRistrictLocal" runat="server" Text="Restrict local IP" />
        <asp:CheckBox ID="chkShowAllParties" runat="server" Text="Show all parties" />
        <asp:Panel ID="pnlCarporate" runat="server">Corporate Id <asp:TextBox ID="txtCarporateId" runat="server" /></asp:Panel>
        <asp:Panel ID="pnlUserLimitation" runat="server">
            <table><tr id="trLimit" runat="server"><td>
                <asp:RadioButtonList ID="RblLimit" runat="server"><asp:ListItem Value="0" Text="Parties" /><asp:ListItem Value="1" Text="Entities" /></asp:RadioButtonList>
                <asp:TextBox ID="txtLimit" runat="server" /></td></tr></table>
            Users <asp:TextBox ID="txtNoOfUsers" runat="server" /> Parties <asp:TextBox ID="txtNoOfParties" runat="server" />
            <asp:Label ID="LblCurrentUserCount" runat="server" />
        </asp:Panel>
        <asp:Panel ID="pnlSec" runat="server"><asp:Button ID="btnResetTwoStepSetting" runat="server" Text="Reset two-step" OnClick="btnResetTwoStepSetting_Click" /></asp:Panel>
        <asp:GridView ID="GvGroupEntry" runat="server" AutoGenerateColumns="false">
            <Columns>
                <asp:TemplateField><ItemTemplate><input type="checkbox" onclick="setGroup(this,<%# Eval("GroupId") %>)" <%# Convert.ToInt32(Eval("isChecked")) > 0 ? "checked='checked'" : "" %> /></ItemTemplate></asp:TemplateField>
                <asp:BoundField DataField="GroupName" HeaderText="Groups" />
            </Columns>
        </asp:GridView>
        <table><tr>
            <td id="tdPartyPermission" runat="server"><asp:Button ID="BtnEditPartyPermission" runat="server" Text="Party Permission" OnClick="BtnEditPartyPermission_Click" /></td>
            <td id="tdOfficePartyPermission" runat="server"><asp:Button ID="btnEditPartyGroupPermission" runat="server" Text="Party Group Permission" OnClick="btnEditPartyGroupPermission_Click" /></td>
        </tr></table>
        <asp:LinkButton ID="lnkResetBelvanex" runat="server" Text="Reset Password" OnClick="lnkResetBelvanex_Click" />
        <a id="lnkViewUserManagement" runat="server" href="#">User Management</a>
        <asp:Button ID="btnSave" runat="server" Text="Save" OnClick="btnSave_Click" />
        <asp:Button ID="btnDisableAccount" runat="server" Text="Disable" OnClick="btnDisableAccount_Click" />
        <asp:Button ID="btnDelete" runat="server" Text="Delete" OnClick="btnDelete_Click" />
    </form>
</body>
</html>
