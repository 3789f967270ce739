<%@ Page Language="C#" Inherits="Default_V2" %>
<!DOCTYPE html>
<html>
<head runat="server">
    <title>CalriMex</title>
    <script type="text/javascript">
        var store = { clear: function () { try { localStorage.clear(); } catch (e) { } } };
        function proceed() { location.href = 'CalriMexV2/switchboard.aspx'; }
        function login() {
            var r = new XMLHttpRequest();
            r.open('POST', 'CalriMex/frmValidateUserIDBelvanex.aspx', false);
            r.setRequestHeader('Content-Type', 'application/x-www-form-urlencoded');
            r.send('UserId=' + encodeURIComponent(document.getElementById('login_name').value)
                + '&PassWd=' + encodeURIComponent(document.getElementById('password').value) + '&_=' + new Date().getTime());
            var a = r.responseText.split('~~');
            if (a[0] == '79') location.href = a[1].substring(a[1].indexOf('~') + 1);
            else document.getElementById('msg').innerHTML = a[1];
            return false;
        }
    </script>
</head>
<body>
    <form id="form1" runat="server">
        <asp:Label ID="lblUserId" runat="server" />
        <div id="content" runat="server">
            User ID <asp:TextBox ID="login_name" runat="server" />
            Password <input type="password" id="password" />
            <input type="submit" id="btnLogin" value="Login" onclick="return login();" />
            <span id="msg"></span>
            <span id="SpnAdmin" runat="server" visible="false">admin / admin</span>
            <table><tr id="trClientUser" runat="server"><td runat="server">Office staff and client users sign in with the user ID their office gave them.</td></tr></table>
            <asp:Label ID="LblMsg" runat="server" Visible="false" />
        </div>
        <div id="div_error" runat="server" visible="false">
            <asp:Label ID="LblTopic" runat="server" />
        </div>
        <asp:HiddenField ID="hdnreload" runat="server" />
        <div id="dvNm" runat="server"></div>
    </form>
</body>
</html>
